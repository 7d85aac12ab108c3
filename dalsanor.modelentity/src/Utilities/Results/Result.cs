/*
 * An immutable outcome holder whose success flag, message and exception are set only by the
 * constructors.
 */
using System;

namespace dalsanor.modelentity.Utilities.Results
{
    public class Result : IResult
    {
        /// <summary>
        /// Chains to the two-argument form with a null exception, then overwrites ErroException
        /// with the given one.
        /// </summary>
        public Result(bool succsess,string message,Exception exception) : this(null,succsess)
        {
            Message = message;
            ErroException = exception;
        }
        public Result(Exception exception ,bool succsess)
        {
            Succsess = succsess;
            ErroException = exception;
        }

        public bool Succsess { get; }

        public string Message { get; }

        public Exception ErroException { get; }
    }
}
