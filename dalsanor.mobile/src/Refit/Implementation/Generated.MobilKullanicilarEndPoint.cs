/*
 * Retrieves a MobilKullanicilarBase record through Refit from email, password, mikrodb and vkn
 * strings. The constructor stores the HttpClient and the request builder. Each call packs the four
 * strings in declaration order and runs the function the builder returns for
 * GetMobilKullaniciBaseAsync with Client. The public method and its explicit interface copy do the
 * same work.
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
        class emfmobileEndpointsErpSupportsIMobilKullanicilarEndPoint : dalsanor.mobile.Endpoints.ErpSupports.IMobilKullanicilarEndPoint
        {
            readonly IRequestBuilder requestBuilder;

            public emfmobileEndpointsErpSupportsIMobilKullanicilarEndPoint(HttpClient client, IRequestBuilder requestBuilder)
            {
                // Neither input is checked; a null builder fails only at the first call.
                this.requestBuilder = requestBuilder; Client = client;
            }

            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.Base.MobilKullanicilarBase>> GetMobilKullaniciBaseAsync(string email, string password, string mikrodb, string vkn)
            {
                // The four strings are placed as given, including the password. How each one is
                // put into the request is fixed by the interface method, not by this array.
                var arguments = new object[] { email, password, mikrodb, vkn };
                // Four typeof(string) entries identify the interface method, and the result is
                // cast to the declared Task type.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.Base.MobilKullanicilarBase>>)requestBuilder.BuildRestResultFuncForMethod("GetMobilKullaniciBaseAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.Base.MobilKullanicilarBase>> global::dalsanor.mobile.Endpoints.ErpSupports.IMobilKullanicilarEndPoint.GetMobilKullaniciBaseAsync(string email, string password, string mikrodb, string vkn)
            {
                // Reached when the object is used through IMobilKullanicilarEndPoint; keep it
                // identical to the public method.
                var arguments = new object[] { email, password, mikrodb, vkn };
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.Base.MobilKullanicilarBase>>)requestBuilder.BuildRestResultFuncForMethod("GetMobilKullaniciBaseAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) })(Client, arguments));
            }
        }
    }
}
#pragma warning restore
