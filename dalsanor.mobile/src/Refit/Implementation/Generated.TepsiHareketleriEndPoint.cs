/*
 * Handles two ITepsiHareketleriEndPoint calls through Refit. One sends a TepsiHareketleri object
 * and gets one back inside a BaseResponse; the other returns a list of RprTepsiToplamCariDetayli.
 * Neither call takes an email; both start with server, db, user and psw strings. Each call builds
 * its argument array in declaration order, gets the request function from the builder by method
 * name and types, and invokes it with Client. Every method is written twice, as a public method
 * and as an explicit interface implementation.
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
        class emfmobileEndpointsOtherITepsiHareketleriEndPoint : dalsanor.mobile.Endpoints.Other.ITepsiHareketleriEndPoint
        {
            /// <summary>
            /// Held for the life of the instance and used by all four method bodies.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            public emfmobileEndpointsOtherITepsiHareketleriEndPoint(HttpClient client, IRequestBuilder requestBuilder)
            {
                // No argument is checked; a null builder is found only when a method runs.
                this.requestBuilder = requestBuilder; Client = client;
            }

            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.TepsiHareketleri>> PostTepsiHareketSaveAsync(string server, string db, string user, string psw, dalsanor.mobile.Models.Mobil.TepsiHareketleri tepsihar)
            {
                // tepsihar is the fifth and last argument, matching the fifth Type entry; only
                // four connection strings come before it here.
                var arguments = new object[] { server, db, user, psw, tepsihar };
                // The result is cast to Task<BaseResponse<TepsiHareketleri>>, so the builder's
                // function must produce exactly that type.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.TepsiHareketleri>>)requestBuilder.BuildRestResultFuncForMethod("PostTepsiHareketSaveAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(dalsanor.mobile.Models.Mobil.TepsiHareketleri) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.RprTepsiToplamCariDetayli>>> GetRprTepsiToplamCariDetayliAsync(string server, string db, string user, string psw)
            {
                // Only the four connection strings are sent, and there is no filter argument, so
                // the list cannot be narrowed from this call.
                var arguments = new object[] { server, db, user, psw };
                // The list type in the cast must match the interface's return type for the cast to
                // succeed.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.RprTepsiToplamCariDetayli>>>)requestBuilder.BuildRestResultFuncForMethod("GetRprTepsiToplamCariDetayliAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.TepsiHareketleri>> global::dalsanor.mobile.Endpoints.Other.ITepsiHareketleriEndPoint.PostTepsiHareketSaveAsync(string server, string db, string user, string psw, dalsanor.mobile.Models.Mobil.TepsiHareketleri tepsihar)
            {
                // Interface copy of PostTepsiHareketSaveAsync, with the same five arguments in the
                // same order.
                var arguments = new object[] { server, db, user, psw, tepsihar };
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.TepsiHareketleri>>)requestBuilder.BuildRestResultFuncForMethod("PostTepsiHareketSaveAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(dalsanor.mobile.Models.Mobil.TepsiHareketleri) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.RprTepsiToplamCariDetayli>>> global::dalsanor.mobile.Endpoints.Other.ITepsiHareketleriEndPoint.GetRprTepsiToplamCariDetayliAsync(string server, string db, string user, string psw)
            {
                // Interface copy of GetRprTepsiToplamCariDetayliAsync; it must keep the same
                // four-string type list.
                var arguments = new object[] { server, db, user, psw };
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.RprTepsiToplamCariDetayli>>>)requestBuilder.BuildRestResultFuncForMethod("GetRprTepsiToplamCariDetayliAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) })(Client, arguments));
            }
        }
    }
}
#pragma warning restore
