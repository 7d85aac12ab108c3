/*
 * Dispatches seven operations through Refit's request builder. Each operation exists both as a
 * public method and as an explicit IMikro_XVI_StokHareketleriEndPoint member, and the two bodies
 * are identical. Every method boxes its parameters into an object array in declaration order. It
 * then asks the shared IRequestBuilder for the delegate that matches a method name plus a Type
 * array, and invokes that delegate with Client and the array. The object that comes back is cast
 * to the task type the interface declares. The only state is the HttpClient and builder fixed at
 * construction, so all calls share one client.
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
        class emfmobileEndpointsMikroXVIIMikro_XVI_StokHareketleriEndPoint : dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_StokHareketleriEndPoint
        {
            /// <summary>
            /// One builder serves the seven stock movement calls of this class.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// Both values are kept for the object's whole lifetime, because the field is readonly
            /// and Client has only a getter. Using a different client therefore means creating a
            /// new instance. A null builder is not caught here; it would throw a
            /// NullReferenceException on the first method call instead.
            /// </summary>
            public emfmobileEndpointsMikroXVIIMikro_XVI_StokHareketleriEndPoint(HttpClient client, IRequestBuilder requestBuilder)
            {
                // The client and builder are stored as given.
                this.requestBuilder = requestBuilder; Client = client;
            }

            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<bool>> PostMikroIrsaliyeSaveAsync(string server, string db, string user, string psw, string email, dalsanor.mobile.Models.Mobil.StokHareketleriOzet stokhareket)
            {
                // The four StokHareketleriOzet methods share one parameter list. Only the name
                // string passed to the builder tells them apart.
                var arguments = new object[] { server, db, user, psw, email, stokhareket };
                // The reply is a bool inside BaseResponse. No saved record comes back.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("PostMikroIrsaliyeSaveAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(dalsanor.mobile.Models.Mobil.StokHareketleriOzet) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<bool>> PostMikroFaturaSaveAsync(string server, string db, string user, string psw, string email, dalsanor.mobile.Models.Mobil.StokHareketleriOzet stokhareket)
            {
                // This has the same argument shape as PostMikroIrsaliyeSaveAsync. The name
                // "PostMikroFaturaSaveAsync" is what selects this request.
                var arguments = new object[] { server, db, user, psw, email, stokhareket };
                // BuildRestResultFuncForMethod returns a delegate, not a task. The trailing
                // (Client, arguments) call runs that delegate, and the outer cast then asserts
                // that the result is a Task of BaseResponse<bool>. If the builder produced any
                // other type, the cast throws InvalidCastException.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("PostMikroFaturaSaveAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(dalsanor.mobile.Models.Mobil.StokHareketleriOzet) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<bool>> PostMikroAlisIrsaliyeSaveAsync(string server, string db, string user, string psw, string email, dalsanor.mobile.Models.Mobil.StokHareketleriOzet stokhareket)
            {
                // This has the same arguments again. A mistyped name string would route the data
                // to a sibling method, not fail at compile time.
                var arguments = new object[] { server, db, user, psw, email, stokhareket };
                // The Type array and the arguments array are parallel. Both hold six entries, and
                // position 5 pairs stokhareket with typeof(StokHareketleriOzet). Adding a
                // parameter therefore means adding it to both arrays at the same index.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("PostMikroAlisIrsaliyeSaveAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(dalsanor.mobile.Models.Mobil.StokHareketleriOzet) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<bool>> PostMikroAlisFaturaSaveAsync(string server, string db, string user, string psw, string email, dalsanor.mobile.Models.Mobil.StokHareketleriOzet stokhareket)
            {
                // This is the fourth method with this shape. The name string must match the
                // interface member exactly.
                var arguments = new object[] { server, db, user, psw, email, stokhareket };
                // The builder is asked for the member named "PostMikroAlisFaturaSaveAsync" whose
                // parameters are five strings followed by StokHareketleriOzet. Changing either the
                // name or any Type entry changes which interface member, if any, this call
                // matches.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("PostMikroAlisFaturaSaveAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(dalsanor.mobile.Models.Mobil.StokHareketleriOzet) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<bool>> PostMikroDepoSevkSaveAsync(string server, string db, string user, string psw, string email, dalsanor.mobile.Models.Mobil.DepolarArasiStokSevkOzet stokhareket)
            {
                // This call carries DepolarArasiStokSevkOzet, not StokHareketleriOzet, and its
                // Type array lists that type last.
                var arguments = new object[] { server, db, user, psw, email, stokhareket };
                // Here index 5 of both arrays must be DepolarArasiStokSevkOzet. Listing
                // StokHareketleriOzet instead would describe a parameter list the interface member
                // does not declare, even though the argument array would still hold the right
                // object.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("PostMikroDepoSevkSaveAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(dalsanor.mobile.Models.Mobil.DepolarArasiStokSevkOzet) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<bool>> SaveAlinanSiparisToIrsaliyeAsync(System.Guid firmaGuid, string email, string mikroDb, dalsanor.mobile.Models.Mobil.Base.SiparisToIrssaliyeOrFatura item)
            {
                // This call takes firmaGuid, email and mikroDb plus a SiparisToIrssaliyeOrFatura
                // item. The type is spelled as declared and must match exactly in the Type array.
                var arguments = new object[] { firmaGuid, email, mikroDb, item };
                // Unlike the six-parameter calls, these arrays hold four entries. firmaGuid is
                // boxed as a Guid at index 0 to match typeof(System.Guid), and mikroDb sits at
                // index 2, where the six-parameter calls have user.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("SaveAlinanSiparisToIrsaliyeAsync", new Type[] { typeof(System.Guid), typeof(string), typeof(string), typeof(dalsanor.mobile.Models.Mobil.Base.SiparisToIrssaliyeOrFatura) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<bool>> SaveAlinanSiparisToFaturaAsync(System.Guid firmaGuid, string email, string mikroDb, dalsanor.mobile.Models.Mobil.Base.SiparisToIrssaliyeOrFatura item)
            {
                // This has the same arguments as SaveAlinanSiparisToIrsaliyeAsync. Only the name
                // string differs.
                var arguments = new object[] { firmaGuid, email, mikroDb, item };
                // The task is returned without being awaited. Any exception the task carries
                // therefore surfaces only where the caller awaits it, while errors thrown during
                // the builder lookup or the cast surface synchronously, right here.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("SaveAlinanSiparisToFaturaAsync", new Type[] { typeof(System.Guid), typeof(string), typeof(string), typeof(dalsanor.mobile.Models.Mobil.Base.SiparisToIrssaliyeOrFatura) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<bool>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_StokHareketleriEndPoint.PostMikroIrsaliyeSaveAsync(string server, string db, string user, string psw, string email, dalsanor.mobile.Models.Mobil.StokHareketleriOzet stokhareket)
            {
                // This mirrors the public PostMikroIrsaliyeSaveAsync.
                var arguments = new object[] { server, db, user, psw, email, stokhareket };
                // Calls made through an IMikro_XVI_StokHareketleriEndPoint reference land here
                // rather than on the public method. A change made only to the public member would
                // not reach interface callers, so both bodies must be kept in step.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("PostMikroIrsaliyeSaveAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(dalsanor.mobile.Models.Mobil.StokHareketleriOzet) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<bool>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_StokHareketleriEndPoint.PostMikroFaturaSaveAsync(string server, string db, string user, string psw, string email, dalsanor.mobile.Models.Mobil.StokHareketleriOzet stokhareket)
            {
                // This mirrors PostMikroFaturaSaveAsync.
                var arguments = new object[] { server, db, user, psw, email, stokhareket };
                // The public and explicit PostMikroFaturaSaveAsync pass the same name and the same
                // Type array, so the builder is asked for the same delegate whichever path is
                // taken.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("PostMikroFaturaSaveAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(dalsanor.mobile.Models.Mobil.StokHareketleriOzet) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<bool>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_StokHareketleriEndPoint.PostMikroAlisIrsaliyeSaveAsync(string server, string db, string user, string psw, string email, dalsanor.mobile.Models.Mobil.StokHareketleriOzet stokhareket)
            {
                // This mirrors PostMikroAlisIrsaliyeSaveAsync.
                var arguments = new object[] { server, db, user, psw, email, stokhareket };
                // The explicit member calls the builder itself instead of forwarding to the public
                // method. Each invocation calls BuildRestResultFuncForMethod again and runs the
                // delegate it returns.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("PostMikroAlisIrsaliyeSaveAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(dalsanor.mobile.Models.Mobil.StokHareketleriOzet) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<bool>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_StokHareketleriEndPoint.PostMikroAlisFaturaSaveAsync(string server, string db, string user, string psw, string email, dalsanor.mobile.Models.Mobil.StokHareketleriOzet stokhareket)
            {
                // This mirrors PostMikroAlisFaturaSaveAsync.
                var arguments = new object[] { server, db, user, psw, email, stokhareket };
                // The method is declared with the interface prefix, but only the bare member name
                // "PostMikroAlisFaturaSaveAsync" is passed to the builder, together with the Type
                // array.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("PostMikroAlisFaturaSaveAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(dalsanor.mobile.Models.Mobil.StokHareketleriOzet) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<bool>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_StokHareketleriEndPoint.PostMikroDepoSevkSaveAsync(string server, string db, string user, string psw, string email, dalsanor.mobile.Models.Mobil.DepolarArasiStokSevkOzet stokhareket)
            {
                // This mirrors PostMikroDepoSevkSaveAsync. The last type is
                // DepolarArasiStokSevkOzet.
                var arguments = new object[] { server, db, user, psw, email, stokhareket };
                // Worked example of the parallel arrays for this call: arguments[0] to
                // arguments[4] are server, db, user, psw and email, matched by five typeof(string)
                // entries. arguments[5] is the DepolarArasiStokSevkOzet object, matched by the
                // sixth entry.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("PostMikroDepoSevkSaveAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(dalsanor.mobile.Models.Mobil.DepolarArasiStokSevkOzet) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<bool>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_StokHareketleriEndPoint.SaveAlinanSiparisToIrsaliyeAsync(System.Guid firmaGuid, string email, string mikroDb, dalsanor.mobile.Models.Mobil.Base.SiparisToIrssaliyeOrFatura item)
            {
                // This mirrors SaveAlinanSiparisToIrsaliyeAsync. Guid comes first.
                var arguments = new object[] { firmaGuid, email, mikroDb, item };
                // There are four arguments and four types: index 0 is the Guid, indices 1 and 2
                // are the email and mikroDb strings, and index 3 is the SiparisToIrssaliyeOrFatura
                // item. The cast yields the same BaseResponse<bool> task as the public member's.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("SaveAlinanSiparisToIrsaliyeAsync", new Type[] { typeof(System.Guid), typeof(string), typeof(string), typeof(dalsanor.mobile.Models.Mobil.Base.SiparisToIrssaliyeOrFatura) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<bool>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_StokHareketleriEndPoint.SaveAlinanSiparisToFaturaAsync(System.Guid firmaGuid, string email, string mikroDb, dalsanor.mobile.Models.Mobil.Base.SiparisToIrssaliyeOrFatura item)
            {
                // This mirrors SaveAlinanSiparisToFaturaAsync.
                var arguments = new object[] { firmaGuid, email, mikroDb, item };
                // If a caller passes a null item, it is still placed at index 3 of the array and
                // handed to the delegate. Nothing in this method rejects it.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("SaveAlinanSiparisToFaturaAsync", new Type[] { typeof(System.Guid), typeof(string), typeof(string), typeof(dalsanor.mobile.Models.Mobil.Base.SiparisToIrssaliyeOrFatura) })(Client, arguments));
            }
        }
    }
}
#pragma warning restore
