using System;

namespace dalsanor.mobileRefitInternalGenerated
{
    /// <summary>The attribute the generated clients in Implementation carry.</summary>
    class PreserveAttribute : Attribute
    {
    }
}
