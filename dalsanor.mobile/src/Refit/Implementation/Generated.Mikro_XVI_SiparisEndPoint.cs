/*
 * Carries eight operations of IMikro_XVI_SiparisEndPoint to the server through Refit. Two of them
 * send an order object, two return lists, and the other four return a BaseResponse<bool> keyed
 * either by a guid string or by an evrakseri, evraksira and tarih triple. Every method follows the
 * same path: its arguments go into an object array in declaration order, the request builder
 * resolves the interface method by name and parameter types, and the resulting function is invoked
 * with Client and that array. Each operation appears twice, as a public method and as an explicit
 * interface implementation, and the two copies must stay identical.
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
        class emfmobileEndpointsMikroXVIIMikro_XVI_SiparisEndPoint : dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_SiparisEndPoint
        {
            /// <summary>
            /// The builder consulted by all sixteen method bodies; each call asks it afresh for the
            /// request function.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            public emfmobileEndpointsMikroXVIIMikro_XVI_SiparisEndPoint(HttpClient client, IRequestBuilder requestBuilder)
            {
                // Stores the HttpClient as Client along with the builder. Nothing is validated, so
                // a null builder surfaces only at the first method call, as a
                // NullReferenceException.
                this.requestBuilder = requestBuilder; Client = client;
            }

            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<bool>> PostMikroSiparisSaveAsync(string server, string db, string user, string psw, string email, dalsanor.mobile.Models.Mobil.Siparisler siparis)
            {
                // The five connection strings come first and siparis last, matching the Type array
                // position by position.
                var arguments = new object[] { server, db, user, psw, email, siparis };
                // The cast assumes the builder's function returns Task<BaseResponse<bool>>. If the
                // interface method's return type changed without this cast changing too, the call
                // would throw InvalidCastException.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("PostMikroSiparisSaveAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(dalsanor.mobile.Models.Mobil.Siparisler) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<bool>> SaveVerilenSiparisAsync(System.Guid firmaGuid, string email, string mikroDb, dalsanor.mobile.Models.Mobil.VerilenSiparisler siparis)
            {
                // firmaGuid is a value type and is boxed into the array. Unlike
                // PostMikroSiparisSaveAsync, this method takes no server, user or psw strings.
                var arguments = new object[] { firmaGuid, email, mikroDb, siparis };
                // The type list Guid, string, string, VerilenSiparisler identifies the interface
                // method; a list that differs from the interface makes the lookup fail when the
                // method is called.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("SaveVerilenSiparisAsync", new Type[] { typeof(System.Guid), typeof(string), typeof(string), typeof(dalsanor.mobile.Models.Mobil.VerilenSiparisler) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.CariSiparisFoyu>>> GetCariSiparisFoyuListAsync(string server, string db, string user, string psw, string email, string cariKodu, string ilkTarih, string sonTarih, byte siparisdurum)
            {
                // There are nine arguments. siparisdurum is boxed as a byte, so it lines up with
                // typeof(byte), the last Type entry. ilkTarih and sonTarih are passed as plain
                // strings, so their format is whatever the caller supplies.
                var arguments = new object[] { server, db, user, psw, email, cariKodu, ilkTarih, sonTarih, siparisdurum };
                // The returned list comes straight from the builder's function; this method adds
                // no filtering or conversion of its own.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.CariSiparisFoyu>>>)requestBuilder.BuildRestResultFuncForMethod("GetCariSiparisFoyuListAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(byte) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.AlinanSiparisOnay>>> GetAlinanSiparisOnayListAsync(string server, string db, string user, string psw, string email, string ilkTarih, string sonTarih)
            {
                // Sends the same five connection strings plus the two date strings, in that order.
                // Unlike GetCariSiparisFoyuListAsync, it sends no cariKodu or status byte.
                var arguments = new object[] { server, db, user, psw, email, ilkTarih, sonTarih };
                // The seven typeof(string) entries must match the interface method's parameters
                // exactly.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.AlinanSiparisOnay>>>)requestBuilder.BuildRestResultFuncForMethod("GetAlinanSiparisOnayListAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<bool>> GetAlinanSiparisOnaySatirAsync(string server, string db, string user, string psw, string email, string guid)
            {
                // guid is passed as a string, not a System.Guid, so its Type entry is
                // typeof(string). Its text is not checked here.
                var arguments = new object[] { server, db, user, psw, email, guid };
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("GetAlinanSiparisOnaySatirAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<bool>> GetAlinanSiparisOnayEvrakAsync(string server, string db, string user, string psw, string email, string evrakseri, int evraksira, string tarih)
            {
                // evraksira is the only int among the eight arguments and sits seventh, between
                // the evrakseri and tarih strings. The Type array mirrors that with typeof(int) in
                // seventh place.
                var arguments = new object[] { server, db, user, psw, email, evrakseri, evraksira, tarih };
                // This has the same parameter shape as GetAlinanSiparisEvrakKapatAsync, so only
                // the name string tells the builder which interface method to use, and the two
                // literals must never be swapped.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("GetAlinanSiparisOnayEvrakAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<bool>> GetAlinanSiparisSatirKapatAsync(string server, string db, string user, string psw, string email, string guid)
            {
                // Same shape as GetAlinanSiparisOnaySatirAsync, six strings ending in guid; the
                // method name alone selects which request is sent.
                var arguments = new object[] { server, db, user, psw, email, guid };
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("GetAlinanSiparisSatirKapatAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<bool>> GetAlinanSiparisEvrakKapatAsync(string server, string db, string user, string psw, string email, string evrakseri, int evraksira, string tarih)
            {
                // The argument list is identical to GetAlinanSiparisOnayEvrakAsync, with the boxed
                // evraksira again seventh.
                var arguments = new object[] { server, db, user, psw, email, evrakseri, evraksira, tarih };
                // The name string is what distinguishes this call from
                // GetAlinanSiparisOnayEvrakAsync, since both type lists are the same.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("GetAlinanSiparisEvrakKapatAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<bool>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_SiparisEndPoint.PostMikroSiparisSaveAsync(string server, string db, string user, string psw, string email, dalsanor.mobile.Models.Mobil.Siparisler siparis)
            {
                // The explicit interface implementations begin here and repeat the eight public
                // bodies one for one. Any change to an argument order, name string or type list
                // above has to be made in the matching copy below.
                var arguments = new object[] { server, db, user, psw, email, siparis };
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("PostMikroSiparisSaveAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(dalsanor.mobile.Models.Mobil.Siparisler) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<bool>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_SiparisEndPoint.SaveVerilenSiparisAsync(System.Guid firmaGuid, string email, string mikroDb, dalsanor.mobile.Models.Mobil.VerilenSiparisler siparis)
            {
                // Interface copy of SaveVerilenSiparisAsync, with the boxed firmaGuid first.
                var arguments = new object[] { firmaGuid, email, mikroDb, siparis };
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("SaveVerilenSiparisAsync", new Type[] { typeof(System.Guid), typeof(string), typeof(string), typeof(dalsanor.mobile.Models.Mobil.VerilenSiparisler) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.CariSiparisFoyu>>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_SiparisEndPoint.GetCariSiparisFoyuListAsync(string server, string db, string user, string psw, string email, string cariKodu, string ilkTarih, string sonTarih, byte siparisdurum)
            {
                // Interface copy of GetCariSiparisFoyuListAsync; the byte siparisdurum must stay
                // last in both arrays.
                var arguments = new object[] { server, db, user, psw, email, cariKodu, ilkTarih, sonTarih, siparisdurum };
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.CariSiparisFoyu>>>)requestBuilder.BuildRestResultFuncForMethod("GetCariSiparisFoyuListAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(byte) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.AlinanSiparisOnay>>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_SiparisEndPoint.GetAlinanSiparisOnayListAsync(string server, string db, string user, string psw, string email, string ilkTarih, string sonTarih)
            {
                // Interface copy of GetAlinanSiparisOnayListAsync, with the same seven strings.
                var arguments = new object[] { server, db, user, psw, email, ilkTarih, sonTarih };
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.List<dalsanor.mobile.Models.Mobil.AlinanSiparisOnay>>>)requestBuilder.BuildRestResultFuncForMethod("GetAlinanSiparisOnayListAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<bool>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_SiparisEndPoint.GetAlinanSiparisOnaySatirAsync(string server, string db, string user, string psw, string email, string guid)
            {
                // Interface copy of GetAlinanSiparisOnaySatirAsync; guid stays a string here too.
                var arguments = new object[] { server, db, user, psw, email, guid };
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("GetAlinanSiparisOnaySatirAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<bool>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_SiparisEndPoint.GetAlinanSiparisOnayEvrakAsync(string server, string db, string user, string psw, string email, string evrakseri, int evraksira, string tarih)
            {
                // Interface copy of GetAlinanSiparisOnayEvrakAsync; evraksira stays the boxed int
                // in seventh place.
                var arguments = new object[] { server, db, user, psw, email, evrakseri, evraksira, tarih };
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("GetAlinanSiparisOnayEvrakAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<bool>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_SiparisEndPoint.GetAlinanSiparisSatirKapatAsync(string server, string db, string user, string psw, string email, string guid)
            {
                // Interface copy of GetAlinanSiparisSatirKapatAsync.
                var arguments = new object[] { server, db, user, psw, email, guid };
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("GetAlinanSiparisSatirKapatAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<bool>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_SiparisEndPoint.GetAlinanSiparisEvrakKapatAsync(string server, string db, string user, string psw, string email, string evrakseri, int evraksira, string tarih)
            {
                // Interface copy of GetAlinanSiparisEvrakKapatAsync, the last of the eight pairs.
                var arguments = new object[] { server, db, user, psw, email, evrakseri, evraksira, tarih };
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("GetAlinanSiparisEvrakKapatAsync", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(string) })(Client, arguments));
            }
        }
    }
}
#pragma warning restore
