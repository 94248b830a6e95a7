namespace SolvoVel.HttpConnect
{
    /// <summary>
    /// Positive valued code define all the status messages.
    /// </summary>
    public enum StatusCode
    {
        /// <summary>
        /// 0, status succeeded
        /// </summary>
        OK = 0,
        /// <summary>
        /// 1
        /// </summary>
        S_NO_STATUS = 1,
        /// <summary>
        /// 2
        /// </summary>
        S_THREAD_NOT_EXIST,
        /// <summary>
        /// 3
        /// </summary>
        S_THREAD_NOT_RUNNING,
        /// <summary>
        /// 4
        /// </summary>
        S_SOCKET_PROCESSING,
    }
}
