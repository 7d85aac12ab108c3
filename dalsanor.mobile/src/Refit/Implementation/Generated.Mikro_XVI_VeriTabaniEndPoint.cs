/*
 * Requests the list of VeriTabanlariBase entries through Refit with no arguments at all. Both the
 * public GetMikroVeriTabanlariAsync and its explicit interface copy pass an empty object array and
 * an empty Type array. The builder therefore resolves the interface method by its name and an
 * empty parameter list.
 */
#pragma warning disable
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Refit;

namespace Refit.Implementation
{
    /// <inheritdoc />
    [global::System.Reflection.Obfuscation(Exclude=true)]
    #pragma warning disable
    partial class Generated 
    {
        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::dalsanor.mobileRefitInternalGenerated.Preserve]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        class emfmobileEndpointsMikroXVIIMikro_XVI_VeriTabaniEndPoint : dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_VeriTabaniEndPoint
        {
            readonly IRequestBuilder requestBuilder;

            public emfmobileEndpointsMikroXVIIMikro_XVI_VeriTabaniEndPoint(HttpClient client, IRequestBuilder requestBuilder)
            {
                this.requestBuilder = requestBuilder; Client = client;
            }

            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.VeriTabanlariBase>>> GetMikroVeriTabanlariAsync()
            {
                // The empty array is still required, because the request function takes the client
                // and an argument array on every call.
                var arguments = new object[] {  };
                // The empty Type array selects the parameterless interface method. Adding a
                // parameter to that method would need matching entries here and in the arguments
                // array.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.VeriTabanlariBase>>>)requestBuilder.BuildRestResultFuncForMethod("GetMikroVeriTabanlariAsync", new Type[] {  })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.VeriTabanlariBase>>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_VeriTabaniEndPoint.GetMikroVeriTabanlariAsync()
            {
                // Interface copy of the call above, with the same empty arrays.
                var arguments = new object[] {  };
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.VeriTabanlariBase>>>)requestBuilder.BuildRestResultFuncForMethod("GetMikroVeriTabanlariAsync", new Type[] {  })(Client, arguments));
            }
        }
    }
}
#pragma warning restore
