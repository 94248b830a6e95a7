namespace SolvoVel.HttpConnect
{
    /// <summary>
    /// Define all the error codes.
    ///
    /// Anyway, int value <= -7000 for an error.
    /// </summary>
    public enum ErrorCode
    {
        /// <summary>
        /// 0, operation succeeded.
        /// </summary>
        OK = 0,
        /// <summary>
        /// -8000
        /// </summary>
        E_HOSTNAME_WRONG = -8000,
        /// <summary>
        /// -7999
        /// </summary>
        E_PORT_NUMBER_OUT_OF_BOUND,
        /// <summary>
        /// -7998
        /// </summary>
        E_CONNECTION_NOT_EXIST,
        /// <summary>
        /// -7997
        /// </summary>
        E_CONNECTION_CLOSED,
        /// <summary>
        /// -7996
        /// </summary>
        E_AUTHENTICATE_WRONG_NAME,
        /// <summary>
        /// -7995
        /// </summary>
        E_CLIENT_NOT_AUTHORIZED,
        /// <summary>
        /// -7994
        /// </summary>
        E_FILE_NOT_EXISTS,
        /// <summary>
        /// -7993
        /// </summary>
        E_STRING_NOT_FOUND,
        /// <summary>
        /// -7992
        /// </summary>
        E_NULL_ARGUMENT,
        /// <summary>
        /// -7991
        /// </summary>
        E_PROXY_HOST_PORT_INVALID,
        /// <summary>
        /// -7990
        /// </summary>
        E_INVALID_LICENSE_FILE,
        /// <summary>
        /// -7989
        /// </summary>
        E_INVALID_LICENSE_CHECK_RETURN_CODE,
        /// <summary>
        /// -7988
        /// </summary>
        E_PRODUCT_OR_VERSION_NOT_MATCH,
        /// <summary>
        /// -7987
        /// </summary>
        E_LICENSE_EXPIRED,
        /// <summary>
        /// -7986
        /// </summary>
        E_NETWORK_STREAM_NOT_SET,
        /// <summary>
        /// -7985
        /// </summary>
        E_DATA_EMPTY,
        /// <summary>
        /// -7984
        /// </summary>
        E_WEB_REQUEST_FAILD,
        /// <summary>
        /// -7983
        /// </summary>
        E_THREAD_NOT_INITIALIZED,
        /// <summary>
        /// -7982
        /// </summary>
        E_THREAD_CAN_NOT_BE_TERMINATED,
        /// <summary>
        /// -7981
        /// </summary>
        E_THREAD_ALREADY_STARTED,
        /// <summary>
        /// -7980
        /// </summary>
        E_THREAD_ALREADY_STOPPED
    }
}
