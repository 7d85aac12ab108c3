/*
 * A Result whose success flag is always false; the one-argument form leaves Message null.
 */
using System;

namespace dalsanor.modelentity.Utilities.Results
{
    public class ErrorResult : Result
    {
        public ErrorResult(string message, Exception exception) : base(false, message, exception)
        {
        }

        public ErrorResult(Exception exception) : base(exception,false)
        {
        }
    }
}
