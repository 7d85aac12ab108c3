/*
 * Declares an empty internal entity type with no table mapping.
 */
using dalsanor.core.Entities;

namespace dalsanor.modelentity.ErpSupportsV2
{
    class MyClass : IEntity
    {
    }
}
