/*
 * Fetches a list of MagazaStoklar records through Refit for a given db, with skip and take passed
 * as int arguments. The constructor only stores the HttpClient and the request builder. Each call
 * boxes its arguments into an array in declaration order and runs the function the builder returns
 * for GetMagazaStoklarEndPoint. Both the public method and its explicit interface twin build the
 * request from the same name and type list.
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
        class emfmobileEndpointsMikroXVIIMikro_XVI_MagazaEndPoint : dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_MagazaEndPoint
        {
            readonly IRequestBuilder requestBuilder;

            public emfmobileEndpointsMikroXVIIMikro_XVI_MagazaEndPoint(HttpClient client, IRequestBuilder requestBuilder)
            {
                this.requestBuilder = requestBuilder; Client = client;
            }

            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.MagazaStoklar>>> GetMagazaStoklarEndPoint(string db, int skip, int take)
            {
                // db, skip and take are boxed in the order the Type array lists them. Swapping
                // skip and take here would not fail at runtime, since both are int, but each value
                // would be sent in the other's place.
                var arguments = new object[] { db, skip, take };
                // The builder looks the method up by this string name, so renaming the interface
                // method without updating the literal breaks the lookup when the call runs rather
                // than when the code is built.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.MagazaStoklar>>>)requestBuilder.BuildRestResultFuncForMethod("GetMagazaStoklarEndPoint", new Type[] { typeof(string), typeof(int), typeof(int) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.MagazaStoklar>>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_MagazaEndPoint.GetMagazaStoklarEndPoint(string db, int skip, int take)
            {
                // Explicit interface implementation; calls made through IMikro_XVI_MagazaEndPoint
                // land here and must send the same arguments as the public method.
                var arguments = new object[] { db, skip, take };
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.MagazaStoklar>>>)requestBuilder.BuildRestResultFuncForMethod("GetMagazaStoklarEndPoint", new Type[] { typeof(string), typeof(int), typeof(int) })(Client, arguments));
            }
        }
    }
}
#pragma warning restore
