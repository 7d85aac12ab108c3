/*
 * Posts a DepoSayimSonuclari object, together with server, db, user, psw and email strings,
 * through Refit. It returns the server's BaseResponse wrapping a DepoSayimSonuclari. The request
 * builder passed to the constructor turns the method name and parameter types into a function that
 * takes the HttpClient and the argument array. That function is built and run on every call. The
 * public and the explicit interface methods are identical copies.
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
        class emfmobileEndpointsMikroXVIIMikro_XVI_SayimSonuclariEndPoint : dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_SayimSonuclariEndPoint
        {
            /// <summary>
            /// Shared by both method bodies and never reassigned after the constructor.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            public emfmobileEndpointsMikroXVIIMikro_XVI_SayimSonuclariEndPoint(HttpClient client, IRequestBuilder requestBuilder)
            {
                // The builder and the client are stored without checks; a null builder fails only
                // when a method first runs.
                this.requestBuilder = requestBuilder; Client = client;
            }

            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.DepoSayimSonuclari>> PostMikroSayimSonuclariSaveAsync(string server, string db, string user, string psw, string email, dalsanor.mobile.Models.Mobil.DepoSayimSonuclari sayim)
            {
                // sayim is last, matching the sixth entry of the Type array. A null sayim is still
                // placed in the array and handed to the builder as is.
                var arguments = new object[] { server, db, user, psw, email, sayim };
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.DepoSayimSonuclari>>)requestBuilder.BuildRestResultFuncForMethod("PostMikroSayimSonuclariSaveAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(dalsanor.mobile.Models.Mobil.DepoSayimSonuclari) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.DepoSayimSonuclari>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_SayimSonuclariEndPoint.PostMikroSayimSonuclariSaveAsync(string server, string db, string user, string psw, string email, dalsanor.mobile.Models.Mobil.DepoSayimSonuclari sayim)
            {
                // Interface-dispatched copy of the call above; keep the name string, type list and
                // argument order in step with it.
                var arguments = new object[] { server, db, user, psw, email, sayim };
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.DepoSayimSonuclari>>)requestBuilder.BuildRestResultFuncForMethod("PostMikroSayimSonuclariSaveAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(dalsanor.mobile.Models.Mobil.DepoSayimSonuclari) })(Client, arguments));
            }
        }
    }
}
#pragma warning restore
