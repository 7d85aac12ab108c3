/*
 * Adds a read-only Data value to Result. Each constructor stores the data and passes the remaining
 * arguments to the matching Result constructor.
 */
using System;

namespace dalsanor.modelentity.Utilities.Results
{
    public class DataResult<T> : Result, IDataResult<T>
    {
        public DataResult(T data, bool succsess, string message,Exception exception) : base(succsess,message,exception)
        {
            Data = data;
        }
        public DataResult(T data,Exception exception, bool succsess) : base(exception,succsess)
        {
            Data = data;

        }

        public T Data { get;}
    }
}
