/*
 * The failure variant of DataResult, where every constructor passes false as the success flag. The
 * two exception-only forms set Data to default(T), and the forms without a message leave Message
 * null.
 */
using System;

namespace dalsanor.modelentity.Utilities.Results
{
    public class ErrorDataResult<T> : DataResult<T>
    {
        public ErrorDataResult(T data, string message,Exception exception) : base(data, false,message, exception)
        {
        }

        public ErrorDataResult(T data, Exception exception) : base(data,exception, false)
        {
        }
        public ErrorDataResult(Exception exception,string message) : base(default, false, message, exception)
        {
        }

        public ErrorDataResult(Exception exception) : base(default,exception, false)
        {
        }
    }
}
