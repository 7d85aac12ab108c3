/*
 * Sends the quote calls of IMikro_XVI_KombineTeklifEndPoint over HTTP through Refit. Each method
 * first boxes its parameters into an object array in declared order. It then asks the stored
 * IRequestBuilder for the request function that matches the method's name and parameter Type
 * array. It runs that function with the shared HttpClient and casts the object result to the
 * interface's Task type. Every interface member appears twice, once public and once as an explicit
 * interface implementation, with identical bodies, so the request does not depend on which one a
 * caller reaches. Nothing changes after construction, so calls need no particular order.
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
        class emfmobileEndpointsMikroXVIIMikro_XVI_KombineTeklifEndPoint : dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_KombineTeklifEndPoint
        {
            /// <summary>
            /// One builder serves the seven quote calls of this class.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// Client and requestBuilder are set once here and never reassigned. Every call on this
            /// instance therefore shares one HttpClient, including its settings such as the base
            /// address.
            /// </summary>
            public emfmobileEndpointsMikroXVIIMikro_XVI_KombineTeklifEndPoint(HttpClient client, IRequestBuilder requestBuilder)
            {
                // The client and builder are stored unchanged.
                this.requestBuilder = requestBuilder; Client = client;
            }

            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<bool>> PostMikroVerilenTeklifSaveAsync(string server, string db, string user, string psw, string email, dalsanor.mobile.Models.Mobil.TeklifOzet teklif)
            {
                // teklif is a TeklifOzet and comes last. The reply is only a bool.
                var arguments = new object[] { server, db, user, psw, email, teklif };
                // The name string and the Type array together select the interface member whose
                // attributes Refit reads, so both must equal the declared name and parameter types
                // in order. The delegate takes Client and arguments, where arguments[i] feeds
                // parameter i. Its object result is cast to the declared Task type, so a wrong
                // cast throws InvalidCastException at the call site instead of inside the Task.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("PostMikroVerilenTeklifSaveAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(dalsanor.mobile.Models.Mobil.TeklifOzet) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.IList<dalsanor.mobile.Models.Mobil.TeklifOperasyonlari>>> GetTeklifOperasyonlariListAsync(string server, string db, string user, string psw, string email, string ilkTarih, string sonTarih, byte teklifDurumu, string cariKodu)
            {
                // teklifDurumu is a byte placed before cariKodu. GetCariSiparisFoyuListAsync puts
                // cariKodu first, so the order here follows this interface, not that one.
                var arguments = new object[] { server, db, user, psw, email, ilkTarih, sonTarih, teklifDurumu, cariKodu };
                // The eighth Type entry is typeof(byte) and the ninth is typeof(string). Swapping
                // them matches no member.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.IList<dalsanor.mobile.Models.Mobil.TeklifOperasyonlari>>>)requestBuilder.BuildRestResultFuncForMethod("GetTeklifOperasyonlariListAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(byte), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<string>> GetReportPdfUrlAsync(string server, string db, string user, string psw, string email, string evrakSeri, int evrakSira)
            {
                // evrakSira is an int and comes last, after evrakSeri.
                var arguments = new object[] { server, db, user, psw, email, evrakSeri, evrakSira };
                // The reply is a string inside BaseResponse. Nothing here checks its content.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<string>>)requestBuilder.BuildRestResultFuncForMethod("GetReportPdfUrlAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<bool>> GetVerilenTeklifOnaySatirAsync(string server, string db, string user, string psw, string email, string guid)
            {
                // guid is a string, so any text is sent as given.
                var arguments = new object[] { server, db, user, psw, email, guid };
                // With guid = "abc", the array has six entries and arguments[5] is "abc", paired
                // with the sixth typeof(string). The Type array is identical to the one in
                // GetVerilenTeklifSatirKapatAsync, so copying one body into the other without
                // changing the name string would still run, but would reach the other member.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("GetVerilenTeklifOnaySatirAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<bool>> GetVerilenTeklifOnayEvrakAsync(string server, string db, string user, string psw, string email, string evrakseri, int evraksira, string tarih)
            {
                // evraksira is the seventh argument and the only int. tarih follows it as a
                // string.
                var arguments = new object[] { server, db, user, psw, email, evrakseri, evraksira, tarih };
                // evraksira is boxed as an Int32. For evraksira = 42, arguments[6] holds a boxed
                // 42, lining up with typeof(int) at index 6. The array position and the Type array
                // position must agree, and tarih, at index 7, stays a string.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("GetVerilenTeklifOnayEvrakAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<bool>> GetVerilenTeklifSatirKapatAsync(string server, string db, string user, string psw, string email, string guid)
            {
                // This has the same shape as GetVerilenTeklifOnaySatirAsync. Only the name string
                // tells them apart.
                var arguments = new object[] { server, db, user, psw, email, guid };
                // The name string is the only difference from the approve-line call: both send six
                // strings and expect a bool reply. Editing this string is what changes which
                // interface member and endpoint the request is built from.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("GetVerilenTeklifSatirKapatAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<bool>> GetVerilenTeklifEvrakKapatAsync(string server, string db, string user, string psw, string email, string evrakseri, int evraksira, string tarih)
            {
                // This has the same shape as GetVerilenTeklifOnayEvrakAsync. The name string
                // selects this member.
                var arguments = new object[] { server, db, user, psw, email, evrakseri, evraksira, tarih };
                // The arguments are the same as for GetVerilenTeklifOnayEvrakAsync, including the
                // int at index 6. If the name string here were copied from that method, the
                // request would use the approve member's attributes instead of this one's.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("GetVerilenTeklifEvrakKapatAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<bool>> TeklifToSiparisAsync(System.Guid firmaGuid, string email, string mikroDb, dalsanor.mobile.Models.Mobil.TeklifToSiparis tektosip)
            {
                // This takes firmaGuid, email and mikroDb plus the TeklifToSiparis object, not the
                // five connection strings.
                var arguments = new object[] { firmaGuid, email, mikroDb, tektosip };
                // The Type array starts with typeof(System.Guid) and ends with TeklifToSiparis.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("TeklifToSiparisAsync", new Type[] { typeof(System.Guid), typeof(string), typeof(string), typeof(dalsanor.mobile.Models.Mobil.TeklifToSiparis) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<bool>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_KombineTeklifEndPoint.PostMikroVerilenTeklifSaveAsync(string server, string db, string user, string psw, string email, dalsanor.mobile.Models.Mobil.TeklifOzet teklif)
            {
                // This mirrors PostMikroVerilenTeklifSaveAsync.
                var arguments = new object[] { server, db, user, psw, email, teklif };
                // Callers holding the interface type land in this explicit copy, not in the public
                // method. It must keep the same name string and Type array as the public member so
                // that both paths build the same request. The teklif object, at index 5, goes into
                // the array as the same reference that was passed in.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("PostMikroVerilenTeklifSaveAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(dalsanor.mobile.Models.Mobil.TeklifOzet) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.IList<dalsanor.mobile.Models.Mobil.TeklifOperasyonlari>>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_KombineTeklifEndPoint.GetTeklifOperasyonlariListAsync(string server, string db, string user, string psw, string email, string ilkTarih, string sonTarih, byte teklifDurumu, string cariKodu)
            {
                // This mirrors GetTeklifOperasyonlariListAsync. The byte stays eighth.
                var arguments = new object[] { server, db, user, psw, email, ilkTarih, sonTarih, teklifDurumu, cariKodu };
                // For teklifDurumu = 3, arguments[7] is a boxed byte with value 3, matching
                // typeof(byte) at index 7. cariKodu follows at index 8. Moving the byte in only
                // one of the two arrays breaks the pairing between positions and types.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.IList<dalsanor.mobile.Models.Mobil.TeklifOperasyonlari>>>)requestBuilder.BuildRestResultFuncForMethod("GetTeklifOperasyonlariListAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(byte), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<string>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_KombineTeklifEndPoint.GetReportPdfUrlAsync(string server, string db, string user, string psw, string email, string evrakSeri, int evrakSira)
            {
                // This mirrors GetReportPdfUrlAsync, with the int last.
                var arguments = new object[] { server, db, user, psw, email, evrakSeri, evrakSira };
                // This path returns the same BaseResponse<string> Task type as the public member.
                // The seven-entry Type array ends with typeof(int) for evrakSira, at index 6.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<string>>)requestBuilder.BuildRestResultFuncForMethod("GetReportPdfUrlAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<bool>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_KombineTeklifEndPoint.GetVerilenTeklifOnaySatirAsync(string server, string db, string user, string psw, string email, string guid)
            {
                // This mirrors GetVerilenTeklifOnaySatirAsync.
                var arguments = new object[] { server, db, user, psw, email, guid };
                // The six-string shape matches the line-close call. The name string is the only
                // thing that selects this member, so it must stay exactly
                // GetVerilenTeklifOnaySatirAsync.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("GetVerilenTeklifOnaySatirAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<bool>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_KombineTeklifEndPoint.GetVerilenTeklifOnayEvrakAsync(string server, string db, string user, string psw, string email, string evrakseri, int evraksira, string tarih)
            {
                // This mirrors GetVerilenTeklifOnayEvrakAsync.
                var arguments = new object[] { server, db, user, psw, email, evrakseri, evraksira, tarih };
                // The eight entries are five strings, evrakseri, the int evraksira and tarih. Both
                // the object array and the Type array keep the int seventh, as in the public copy.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("GetVerilenTeklifOnayEvrakAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<bool>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_KombineTeklifEndPoint.GetVerilenTeklifSatirKapatAsync(string server, string db, string user, string psw, string email, string guid)
            {
                // This mirrors GetVerilenTeklifSatirKapatAsync.
                var arguments = new object[] { server, db, user, psw, email, guid };
                // This interface path must use GetVerilenTeklifSatirKapatAsync as its name string.
                // The six-string Type array alone cannot tell it apart from the approve-line
                // member.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("GetVerilenTeklifSatirKapatAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<bool>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_KombineTeklifEndPoint.GetVerilenTeklifEvrakKapatAsync(string server, string db, string user, string psw, string email, string evrakseri, int evraksira, string tarih)
            {
                // This mirrors GetVerilenTeklifEvrakKapatAsync.
                var arguments = new object[] { server, db, user, psw, email, evrakseri, evraksira, tarih };
                // The arguments and types are the same as the approve-document copy, and the name
                // string is the only difference. Keep this string in step with the public
                // GetVerilenTeklifEvrakKapatAsync.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("GetVerilenTeklifEvrakKapatAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<bool>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_KombineTeklifEndPoint.TeklifToSiparisAsync(System.Guid firmaGuid, string email, string mikroDb, dalsanor.mobile.Models.Mobil.TeklifToSiparis tektosip)
            {
                // This mirrors TeklifToSiparisAsync, with Guid first.
                var arguments = new object[] { firmaGuid, email, mikroDb, tektosip };
                // firmaGuid is a value type and is boxed into arguments[0], paired with
                // typeof(System.Guid). tektosip, at index 3, must match typeof(TeklifToSiparis) at
                // the end of a four-entry Type array. Unlike the other calls, no server, user or
                // psw strings are sent.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("TeklifToSiparisAsync", new Type[] { typeof(System.Guid), typeof(string), typeof(string), typeof(dalsanor.mobile.Models.Mobil.TeklifToSiparis) })(Client, arguments));
            }
        }
    }
}
#pragma warning restore
