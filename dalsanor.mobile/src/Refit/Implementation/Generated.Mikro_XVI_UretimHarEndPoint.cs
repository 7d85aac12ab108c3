/*
 * Sends an UretimHareketleri object with server, db, user, psw and email strings through Refit,
 * and returns a BaseResponse that wraps an UretimHareketleri. The constructor only stores its two
 * inputs. Each call places its arguments, all reference types, in an array in declaration order.
 * It then runs the builder's function for PostMikroUretimHarSaveAsync against Client. The explicit
 * interface method repeats the public one exactly.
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
        class emfmobileEndpointsMikroXVIIMikro_XVI_UretimHarEndPoint : dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_UretimHarEndPoint
        {
            /// <summary>
            /// Resolves PostMikroUretimHarSaveAsync by name and parameter types each time a call is
            /// made.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            public emfmobileEndpointsMikroXVIIMikro_XVI_UretimHarEndPoint(HttpClient client, IRequestBuilder requestBuilder)
            {
                // Stored without checks; a null builder surfaces only when the method runs.
                this.requestBuilder = requestBuilder; Client = client;
            }

            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.UretimHareketleri>> PostMikroUretimHarSaveAsync(string server, string db, string user, string psw, string email, dalsanor.mobile.Models.Mobil.UretimHareketleri urt)
            {
                // urt goes last to match the sixth Type entry; a null urt is placed in the array
                // unchanged.
                var arguments = new object[] { server, db, user, psw, email, urt };
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.UretimHareketleri>>)requestBuilder.BuildRestResultFuncForMethod("PostMikroUretimHarSaveAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(dalsanor.mobile.Models.Mobil.UretimHareketleri) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.UretimHareketleri>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_UretimHarEndPoint.PostMikroUretimHarSaveAsync(string server, string db, string user, string psw, string email, dalsanor.mobile.Models.Mobil.UretimHareketleri urt)
            {
                // Explicit interface copy; it must keep the same name string and type list as the
                // public method.
                var arguments = new object[] { server, db, user, psw, email, urt };
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.UretimHareketleri>>)requestBuilder.BuildRestResultFuncForMethod("PostMikroUretimHarSaveAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(dalsanor.mobile.Models.Mobil.UretimHareketleri) })(Client, arguments));
            }
        }
    }
}
#pragma warning restore
