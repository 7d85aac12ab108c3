// Stand-in for the company's ERP database behind the web service: one SQLite file, rows as JSON dictionaries.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.Data.Sqlite;

namespace ErpServer
{
    public class ErpDb
    {
        private readonly string _connectionString;

        public ErpDb(string path)
        {
            _connectionString = new SqliteConnectionStringBuilder { DataSource = path }.ToString();
            if (File.Exists(path))
            {
                return;
            }
            var dir = AppContext.BaseDirectory;
            Exec(File.ReadAllText(Path.Combine(dir, "schema.sql")) + File.ReadAllText(Path.Combine(dir, "seed.sql")));
            SeedLanguages();
        }

        // The language rows the apps download: every dalsanor.language *Language class with its default texts.
        private void SeedLanguages()
        {
            var types = typeof(dalsanor.language.Mobile.LoginPageLanguage).Assembly.GetTypes()
                .Where(t => t.IsClass && t.IsPublic && t.Name.EndsWith("Language") && t.GetConstructor(Type.EmptyTypes) != null);
            foreach (var t in types)
            {
                Insert("MobilLanguage", new Dictionary<string, object>
                {
                    ["MobilLangGuid"] = Guid.NewGuid().ToString(),
                    ["MobilLangName"] = "Türkçe",
                    ["MobilLangLongName"] = "Türkçe (Türkiye)",
                    ["MobilLangPage"] = t.Name,
                    ["MobilLangDetail"] = JsonSerializer.Serialize(Activator.CreateInstance(t), t, new JsonSerializerOptions { Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping })
                });
            }
        }

        private SqliteCommand Command(SqliteConnection con, string sql, object[] args)
        {
            var cmd = con.CreateCommand();
            cmd.CommandText = sql;
            for (int i = 0; i < args.Length; i++)
            {
                cmd.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
            }
            return cmd;
        }

        private SqliteConnection Open()
        {
            var con = new SqliteConnection(_connectionString);
            con.Open();
            return con;
        }

        public int Exec(string sql, params object[] args)
        {
            using var con = Open();
            return Command(con, sql, args).ExecuteNonQuery();
        }

        public object Scalar(string sql, params object[] args)
        {
            using var con = Open();
            var v = Command(con, sql, args).ExecuteScalar();
            return v is DBNull ? null : v;
        }

        // Rows as name/value maps: BOOLEAN columns become true/false, NULLs are left out so the model keeps its default.
        public List<Dictionary<string, object>> Rows(string sql, params object[] args)
        {
            using var con = Open();
            using var r = Command(con, sql, args).ExecuteReader();
            var list = new List<Dictionary<string, object>>();
            while (r.Read())
            {
                var row = new Dictionary<string, object>();
                for (int i = 0; i < r.FieldCount; i++)
                {
                    if (r.IsDBNull(i))
                    {
                        continue;
                    }
                    var v = r.GetValue(i);
                    row[r.GetName(i)] = r.GetDataTypeName(i) == "BOOLEAN" ? Convert.ToInt64(v) != 0 : v;
                }
                list.Add(row);
            }
            return list;
        }

        public Dictionary<string, object> Row(string sql, params object[] args) => Rows(sql, args).FirstOrDefault();

        // Inserts the values whose names are columns of the table; returns the new rowid.
        public long Insert(string table, IDictionary<string, object> values)
        {
            var columns = Rows("SELECT name FROM pragma_table_info(@p0)", table).Select(c => (string)c["name"]).ToList();
            var pairs = values.Where(v => columns.Contains(v.Key, StringComparer.OrdinalIgnoreCase)).ToList();
            var sql = $"INSERT INTO {table} ({string.Join(",", pairs.Select(p => p.Key))}) VALUES ({string.Join(",", pairs.Select((p, i) => "@p" + i))}); SELECT last_insert_rowid();";
            return (long)Scalar(sql, pairs.Select(p => p.Value).ToArray());
        }

        // Updates the columns given in values for the rows where key = keyValue.
        public int Update(string table, IDictionary<string, object> values, string key, object keyValue)
        {
            var columns = Rows("SELECT name FROM pragma_table_info(@p0)", table).Select(c => (string)c["name"]).ToList();
            var pairs = values.Where(v => columns.Contains(v.Key, StringComparer.OrdinalIgnoreCase) && !v.Key.Equals(key, StringComparison.OrdinalIgnoreCase)).ToList();
            var sql = $"UPDATE {table} SET {string.Join(",", pairs.Select((p, i) => $"{p.Key}=@p{i}"))} WHERE {key}=@p{pairs.Count}";
            return Exec(sql, pairs.Select(p => p.Value).Append(keyValue).ToArray());
        }

        // A posted JSON object as a case-insensitive map of its scalar values (bools as 1/0, dates as ISO text).
        public static Dictionary<string, object> Flat(JsonNode node)
        {
            var map = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            if (node is not JsonObject obj)
            {
                return map;
            }
            foreach (var p in obj)
            {
                if (p.Value is JsonValue v)
                {
                    // True and false become 1 and 0, whole numbers below 1e15 in size become long
                    // (12.0 gives 12) and other numbers stay double, so callers can test "is
                    // long"; nested objects and arrays are kept as JSON text and JSON nulls are
                    // left out.
                    map[p.Key] = v.GetValueKind() switch
                    {
                        JsonValueKind.True => 1,
                        JsonValueKind.False => 0,
                        JsonValueKind.Number => double.Parse(v.ToJsonString(), System.Globalization.CultureInfo.InvariantCulture) is double d && d == Math.Floor(d) && Math.Abs(d) < 1e15 ? (object)(long)d : d,
                        _ => v.GetValue<string>()
                    };
                }
                else if (p.Value != null)
                {
                    map[p.Key] = p.Value.ToJsonString();
                }
            }
            return map;
        }

        // The first value whose name ends with one of the suffixes, tried in order.
        public static object Find(IDictionary<string, object> map, params string[] suffixes)
        {
            foreach (var s in suffixes)
            {
                var k = map.Keys.FirstOrDefault(k => k.EndsWith(s, StringComparison.OrdinalIgnoreCase) && map[k] != null && map[k] as string != "");
                if (k != null)
                {
                    return map[k];
                }
            }
            return null;
        }

        // Stores a posted document (any kind) and its lines; the lines are the array (or JSON text of an array)
        // held by the first property whose name contains "Detay". Returns the new EvrakId.
        public long SaveEvrak(string tipi, JsonNode body, string email)
        {
            var h = Flat(body);
            var evrak = new Dictionary<string, object>
            {
                ["EvrakTipi"] = tipi,
                ["EvrakGuid"] = (Find(h, "OzetGuid", "EvrakGuid") ?? Guid.NewGuid()).ToString(),
                ["EvrakSeri"] = Find(h, "EvrakSeri", "Seri") ?? "",
                ["EvrakSira"] = Find(h, "EvrakSira", "EvrakSiraNo", "SiraNo", "Sira") ?? NextSira(tipi),
                ["EvrakTarihi"] = IsoDay(Find(h, "EvrakTarihi", "Tarih", "Tarihi")) ?? DateTime.Now.ToString("s"),
                ["CariKodu"] = Find(h, "CariKodu", "CariHarKodu", "MusteriKodu", "CariKod") ?? "",
                ["DepoNo"] = Find(h, "CikisDepoNo", "KaynakDepo", "DepoNo"),
                ["HedefDepoNo"] = Find(h, "GirisDepoNo", "HedefDepo"),
                ["Tutar"] = Find(h, "Yekun", "ToplamTutar", "ToplamMaliyet", "Tutar") ?? 0,
                ["NormalIade"] = Find(h, "NormalIade") ?? 0,
                ["KullaniciEposta"] = email,
                ["Json"] = body?.ToJsonString()
            };
            var id = Insert("Evrak", evrak);
            var detay = (body as JsonObject)?.FirstOrDefault(p => p.Key.Contains("Detay", StringComparison.OrdinalIgnoreCase) && !p.Key.Contains("Eirsaliye", StringComparison.OrdinalIgnoreCase)).Value;
            var lines = detay is JsonArray a ? a : detay is JsonValue s && s.GetValueKind() == JsonValueKind.String ? JsonNode.Parse(s.GetValue<string>()) as JsonArray : null;
            int no = 0;
            foreach (var line in lines ?? new JsonArray())
            {
                var l = Flat(line);
                Insert("EvrakSatir", new Dictionary<string, object>
                {
                    ["EvrakId"] = id,
                    ["SatirNo"] = Find(l, "SatirNo") ?? no,
                    ["SatirGuid"] = (Find(l, "DetayGuid", "HarGuid", "DtyGuid", "StokGuid", "Guid") ?? Guid.NewGuid()).ToString(),
                    ["StokKodu"] = Find(l, "StokKodu", "StokKod", "Kodu"),
                    ["Cinsi"] = Find(l, "Cinsi")?.ToString(),
                    ["Miktar"] = Find(l, "Miktar", "Miktar1") ?? 0,
                    ["BirimFiyat"] = Find(l, "BirimFiyat", "Fiyat") ?? 0,
                    ["Tutar"] = Find(l, "YekunToplam", "Meblag", "Tutar") ?? 0,
                    ["Json"] = line?.ToJsonString()
                });
                // Lines without SatirNo are numbered by position from 0.
                no++;
            }
            // The header total is summed from the stored lines only when there are lines and the
            // body gave no total under any of the four names; otherwise Tutar keeps the value
            // stored above, 0 when none was found.
            if (lines != null && Find(h, "Yekun", "ToplamTutar", "ToplamMaliyet", "Tutar") == null)
            {
                Exec("UPDATE Evrak SET Tutar = (SELECT IFNULL(SUM(Tutar), 0) FROM EvrakSatir WHERE EvrakId = @p0) WHERE EvrakId = @p0", id);
            }
            return id;
        }

        public long NextSira(string tipi) => (long)Scalar("SELECT IFNULL(MAX(EvrakSira), 0) + 1 FROM Evrak WHERE EvrakTipi = @p0", tipi);

        // A document date as the day alone (the app compares a delivery note's day with its order's date).
        public static string IsoDay(object value) => IsoDate(value) is string s ? s[..10] + "T00:00:00" : null;

        // Dates come as dd.MM.yyyy, yyyyMMdd or ISO text; stored and compared as ISO (yyyy-MM-ddTHH:mm:ss).
        public static string IsoDate(object value)
        {
            var s = value?.ToString();
            if (string.IsNullOrWhiteSpace(s))
            {
                return null;
            }
            string[] formats = { "dd.MM.yyyy", "dd.MM.yyyy HH:mm:ss", "yyyyMMdd", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.FFFFFFFK", "yyyy-MM-ddTHH:mm:ssK", "M/d/yyyy", "M/d/yyyy h:mm:ss tt" };
            return DateTime.TryParseExact(s, formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var d)
                || DateTime.TryParse(s, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out d)
                ? d.ToString("s") : null;
        }
    }
}
