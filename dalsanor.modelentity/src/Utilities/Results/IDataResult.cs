/*
 * Extends IResult with a read-only payload of type T.
 */
namespace dalsanor.modelentity.Utilities.Results
{
    public interface IDataResult<T>:IResult
    {
        T Data { get; }
    }
}
