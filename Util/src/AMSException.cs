/*
 * Business exception that exposes an identifier through ExceptionId; its constructor writes the
 * wrapped exception's message and stack trace to the log.
 */
using System;

using Log;

namespace Util
{
    /// <summary>
    /// 业务异常类
    /// </summary>
    public class AMSException : Exception
    {
        private string exceptionId;

        public string ExceptionId
        {
            get { return exceptionId; }
        }

        public AMSException(string exceptionId, Exception ex)
        {
            this.exceptionId = exceptionId;
            Logger.Output(ex.Message + "\r\n" + ex.StackTrace);


        }

    }
}
