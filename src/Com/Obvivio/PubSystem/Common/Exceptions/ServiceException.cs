/*
 * Exception for a failed service call that keeps the user-facing message and the detail apart.
 * GetOutPutData raises it from a server fault and passes the fault on as the inner exception.
 */
using System;

namespace Com.Obvivio.PubSystem.Common.Exceptions
{
    /// <summary>
    /// 服务调用异常：ErrMsg 是给用户看的消息，ErrInfo 是详细信息。
    /// </summary>
    public class ServiceException : Exception
    {
        public string ErrMsg { get; private set; }

        public string ErrInfo { get; private set; }

        public ServiceException(string errMsg, string errInfo, Exception innerException)
            : base(errMsg, innerException)
        {
            ErrMsg = errMsg;
            ErrInfo = errInfo;
        }
    }
}
