/*
 * A mutable response wrapper holding data, a success flag, a message and an exception, all
 * settable; a new instance holds the default value for each.
 */
using System;

namespace dalsanor.modelentity.Utilities.Response
{
    public class BaseResponse<T>
    {
        public T Data { get; set; }
        public bool Succsess { get; set; }
        public string Message { get; set; }
        public Exception MyException { get; set; }
        public BaseResponse()
        {
            
        }
    }
}
