/*
 * A Result with the success flag true and no exception; the parameterless form leaves Message
 * null.
 */
namespace dalsanor.modelentity.Utilities.Results
{
    public class SuccessResult : Result
    {
        public SuccessResult(string message) : base(true,message,null)
        {
        }
        public SuccessResult() : base(null,true)
        {
        }
    }

}
