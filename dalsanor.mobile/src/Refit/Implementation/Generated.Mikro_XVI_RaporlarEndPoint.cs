/*
 * Sends the report calls of IMikro_XVI_RaporlarEndPoint through Refit. Each method packs its
 * parameters into an object array in declared order. It gets a request function from the stored
 * IRequestBuilder, keyed by the method name and the parameter Type array, runs it with the shared
 * HttpClient, and casts the result to the interface's Task type. The calls differ only in what
 * they take: server, db, user, psw and a date; the same plus email and a date range; those plus
 * dovizcinsi; or a Guid, db, a byte and four strings. Every member has a public body and an
 * identical explicit interface implementation, and nothing changes after construction.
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
        class emfmobileEndpointsMikroXVIIMikro_XVI_RaporlarEndPoint : dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_RaporlarEndPoint
        {
            /// <summary>
            /// One builder serves the four report calls of this class.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// Both values are kept for the life of the instance. Every report call reads
            /// requestBuilder to build its request and Client to send it, so all four reports share
            /// one HttpClient.
            /// </summary>
            public emfmobileEndpointsMikroXVIIMikro_XVI_RaporlarEndPoint(HttpClient client, IRequestBuilder requestBuilder)
            {
                // The client and builder are stored unchanged.
                this.requestBuilder = requestBuilder; Client = client;
            }

            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.RprGunlukDurum>> GetMikroRprGunlukDurumAsyncEndPoint(string server, string db, string user, string psw, string tarih)
            {
                // Only tarih follows the four connection strings. No email is sent for this
                // report.
                var arguments = new object[] { server, db, user, psw, tarih };
                // The reply is a single RprGunlukDurum inside BaseResponse.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.RprGunlukDurum>>)requestBuilder.BuildRestResultFuncForMethod("GetMikroRprGunlukDurumAsyncEndPoint", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.BossReport>> GetBossReportAsyncEndPoint(string server, string db, string user, string psw, string email, string ilkTarih, string sonTarih)
            {
                // email comes fifth, before ilkTarih and sonTarih. All seven are strings.
                var arguments = new object[] { server, db, user, psw, email, ilkTarih, sonTarih };
                // The reply is a single BossReport inside BaseResponse.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.BossReport>>)requestBuilder.BuildRestResultFuncForMethod("GetBossReportAsyncEndPoint", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.IList<dalsanor.mobile.Models.Mobil.DovizCinslerineGoreStokMarkaMaliyetRaporu>>> GetStokMarkaMaliyetReportAsyncEndPoint(string server, string db, string user, string psw, string email, string dovizcinsi, string ilkTarih, string sonTarih)
            {
                // dovizcinsi sits between email and the two date strings. Eight strings in total,
                // so the order is only enforced by position.
                var arguments = new object[] { server, db, user, psw, email, dovizcinsi, ilkTarih, sonTarih };
                // The cast names IList, not List, matching the interface's declared type.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.IList<dalsanor.mobile.Models.Mobil.DovizCinslerineGoreStokMarkaMaliyetRaporu>>>)requestBuilder.BuildRestResultFuncForMethod("GetStokMarkaMaliyetReportAsyncEndPoint", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            public Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.IList<dalsanor.mobile.Models.Mobil.Base.DynamicModel>>> GetStokDepoMiktarPivotRprEndPoint(System.Guid firmaGuid, string db, byte aramaTipi, string ilkKod, string sonKod, string kodYapisi, string depos)
            {
                // aramaTipi is a byte in third place. ilkKod, sonKod, kodYapisi and depos follow
                // as plain strings, so depos is one string, not a list.
                var arguments = new object[] { firmaGuid, db, aramaTipi, ilkKod, sonKod, kodYapisi, depos };
                // The Type array puts typeof(byte) third. The reply is an IList of DynamicModel.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.IList<dalsanor.mobile.Models.Mobil.Base.DynamicModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetStokDepoMiktarPivotRprEndPoint", new Type[] { typeof(System.Guid), typeof(string), typeof(byte), typeof(string), typeof(string), typeof(string), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.RprGunlukDurum>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_RaporlarEndPoint.GetMikroRprGunlukDurumAsyncEndPoint(string server, string db, string user, string psw, string tarih)
            {
                // This mirrors GetMikroRprGunlukDurumAsyncEndPoint.
                var arguments = new object[] { server, db, user, psw, tarih };
                // The interface copy keeps five typeof(string) entries and no email, unlike the
                // other three reports. Adding email to only one of the two arrays here would leave
                // the arguments and types out of step.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.RprGunlukDurum>>)requestBuilder.BuildRestResultFuncForMethod("GetMikroRprGunlukDurumAsyncEndPoint", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.BossReport>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_RaporlarEndPoint.GetBossReportAsyncEndPoint(string server, string db, string user, string psw, string email, string ilkTarih, string sonTarih)
            {
                // This mirrors GetBossReportAsyncEndPoint.
                var arguments = new object[] { server, db, user, psw, email, ilkTarih, sonTarih };
                // ilkTarih sits at index 5 and sonTarih at index 6, and both are strings. Swapping
                // them still compiles and still matches the Type array; the range would simply be
                // sent in reversed order.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<dalsanor.mobile.Models.Mobil.BossReport>>)requestBuilder.BuildRestResultFuncForMethod("GetBossReportAsyncEndPoint", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.IList<dalsanor.mobile.Models.Mobil.DovizCinslerineGoreStokMarkaMaliyetRaporu>>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_RaporlarEndPoint.GetStokMarkaMaliyetReportAsyncEndPoint(string server, string db, string user, string psw, string email, string dovizcinsi, string ilkTarih, string sonTarih)
            {
                // This mirrors GetStokMarkaMaliyetReportAsyncEndPoint.
                var arguments = new object[] { server, db, user, psw, email, dovizcinsi, ilkTarih, sonTarih };
                // For the eight strings, dovizcinsi is at index 5 and the dates are at 6 and 7.
                // Because every entry is typeof(string), only the position in arguments ties each
                // value to its parameter. The cast names IList, as the public copy does.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.IList<dalsanor.mobile.Models.Mobil.DovizCinslerineGoreStokMarkaMaliyetRaporu>>>)requestBuilder.BuildRestResultFuncForMethod("GetStokMarkaMaliyetReportAsyncEndPoint", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string) })(Client, arguments));
            }
            /// <inheritdoc />
            Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.IList<dalsanor.mobile.Models.Mobil.Base.DynamicModel>>> global::dalsanor.mobile.Endpoints.MikroXVI.IMikro_XVI_RaporlarEndPoint.GetStokDepoMiktarPivotRprEndPoint(System.Guid firmaGuid, string db, byte aramaTipi, string ilkKod, string sonKod, string kodYapisi, string depos)
            {
                // This mirrors GetStokDepoMiktarPivotRprEndPoint, with Guid first and the byte
                // third.
                var arguments = new object[] { firmaGuid, db, aramaTipi, ilkKod, sonKod, kodYapisi, depos };
                // firmaGuid is boxed into arguments[0] and aramaTipi into arguments[2]. For
                // example, aramaTipi = 1 becomes a boxed byte with value 1 at index 2, paired with
                // typeof(byte). depos is one string at index 6, so any list of values has to be
                // joined into that single string before the call.
                return ((Task<dalsanor.architecture.Models.Response.BaseResponse<System.Collections.Generic.IList<dalsanor.mobile.Models.Mobil.Base.DynamicModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetStokDepoMiktarPivotRprEndPoint", new Type[] { typeof(System.Guid), typeof(string), typeof(byte), typeof(string), typeof(string), typeof(string), typeof(string) })(Client, arguments));
            }
        }
    }
}
#pragma warning restore
