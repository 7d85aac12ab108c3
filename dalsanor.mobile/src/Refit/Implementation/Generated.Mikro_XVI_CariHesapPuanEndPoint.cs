/*
 * Implements the CariHesapPuan endpoint interface by turning each call into an HTTP request
 * through Refit. The constructor receives the HttpClient and the IRequestBuilder. Every call packs
 * its six strings into an object array, asks the builder for the request function of the interface
 * method with the same name and parameter types, and runs that function against Client. The public
 * method and the explicit interface method build the same request, so callers get the same result
 * whichever way they reach it.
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
        class emfmobileEndpointsMikroXVIIMikro_XVI_CariHesapPuanEndPoint : dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_CariHesapPuanEndPoint
        {
            /// <summary>
            /// Resolves interface methods into request functions; it is readonly, so it stays fixed
            /// for the lifetime of the instance.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            public emfmobileEndpointsMikroXVIIMikro_XVI_CariHesapPuanEndPoint(HttpClient client, IRequestBuilder requestBuilder)
            {
                // Nothing is checked here; a null builder shows up only at the first method call,
                // as a NullReferenceException.
                this.requestBuilder = requestBuilder; Client = client;
            }

            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.CariHesapPuan>> GetCariHesapPuan(string server, string db, string user, string psw, string email, string carikodu)
            {
                var arguments = new object[] { server, db, user, psw, email, carikodu };
                // The name and the six string types must match an interface method exactly, or the
                // builder cannot find it; the returned object is then cast back to the declared
                // Task type.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.CariHesapPuan>>)requestBuilder.BuildRestResultFuncForMethod("GetCariHesapPuan", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.CariHesapPuan>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_CariHesapPuanEndPoint.GetCariHesapPuan(string server, string db, string user, string psw, string email, string carikodu)
            {
                // Explicit interface copy of the call above; keep its name string, type list and
                // argument order in step with the public method.
                var arguments = new object[] { server, db, user, psw, email, carikodu };
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.CariHesapPuan>>)requestBuilder.BuildRestResultFuncForMethod("GetCariHesapPuan", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string) })(Client, arguments));
            }
        }
    }
}
#pragma warning restore
