/*
 * The success variant of DataResult, where every constructor passes true and a null exception. The
 * message-only and parameterless forms set Data to default(T), and the forms without a message
 * leave Message null.
 */
namespace dalsanor.modelentity.Utilities.Results
{
    public class SuccessDataResult<T> : DataResult<T>
    {
        public SuccessDataResult(T data, string message) : base(data, true, message,null)
        {
        }

        public SuccessDataResult(T data) : base(data, null,true)
        {
        }
        public SuccessDataResult(string message) : base(default, true,message ,null)
        {
        }

        public SuccessDataResult() : base(default, null,true)
        {
        }
    }

}
