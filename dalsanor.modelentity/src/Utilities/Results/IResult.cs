/*
 * Defines a read-only outcome: a success flag, message and exception.
 */
using System;

namespace dalsanor.modelentity.Utilities.Results
{
    public interface IResult
    {
        bool Succsess { get; }
        string Message { get; }

        Exception ErroException { get; }
    }
}
