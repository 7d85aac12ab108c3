/*
 * Sends a StokEtiketBasimOzet record, keyed by a company Guid, an email and a database name,
 * through Refit and returns a Task of BaseResponse<bool>. Calls reach the request builder either
 * through the public Save or through the explicit interface Save. Both hand the same four
 * arguments and type list to BuildRestResultFuncForMethod, then run the result with the shared
 * Client.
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
        class emfmobileEndpointsMikroXVIIMikro_XVI_EtiketBasEndPoint : dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_EtiketBasEndPoint
        {
            readonly IRequestBuilder requestBuilder;

            public emfmobileEndpointsMikroXVIIMikro_XVI_EtiketBasEndPoint(HttpClient client, IRequestBuilder requestBuilder)
            {
                this.requestBuilder = requestBuilder; Client = client;
            }

            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<bool>> Save(System.Guid firmaGuid, string email, string mikroDb, dalsanor.mobile.Models.Mobil.StokEtiketBasimOzet etiket)
            {
                // firmaGuid is a struct and is boxed here. The array order must stay firmaGuid,
                // email, mikroDb, etiket, because it is paired position by position with the Type
                // array below.
                var arguments = new object[] { firmaGuid, email, mikroDb, etiket };
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("Save", new Type[] { typeof(System.Guid), typeof(string), typeof(string), typeof(dalsanor.mobile.Models.Mobil.StokEtiketBasimOzet) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<bool>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_EtiketBasEndPoint.Save(System.Guid firmaGuid, string email, string mikroDb, dalsanor.mobile.Models.Mobil.StokEtiketBasimOzet etiket)
            {
                // Same request as the public Save. A change to one body must be repeated here, or
                // calls made through the interface would behave differently from calls made on the
                // class.
                var arguments = new object[] { firmaGuid, email, mikroDb, etiket };
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("Save", new Type[] { typeof(System.Guid), typeof(string), typeof(string), typeof(dalsanor.mobile.Models.Mobil.StokEtiketBasimOzet) })(Client, arguments));
            }
        }
    }
}
#pragma warning restore
