using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.Data.Sqlite;
using Xunit;

namespace dalsanor.Tests
{
    /// <summary>
    /// The web-service stand-in on 127.0.0.1 with a free port and a temporary database, the app
    /// data folder in a temporary folder (XDG_DATA_HOME), and the phone stand-in's platform.
    /// </summary>
    public class ErpFixture : IAsyncLifetime
    {
        public string Folder { get; } = Path.Combine(Path.GetTempPath(), "dalsanor-tests-" + Guid.NewGuid().ToString("N"));
        public string DbPath => Path.Combine(Folder, "erp.db");
        public int Port { get; private set; }
        private WebApplication server;

        public async Task InitializeAsync()
        {
            Directory.CreateDirectory(Folder);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Folder, "data"));
            server = ErpServer.ErpServerApp.Create(new[] { "--urls", "http://127.0.0.1:0", "--ErpDb", DbPath });
            await server.StartAsync();
            Port = new Uri(server.Urls.First()).Port;
            PhoneHost.Phone.Init();
        }

        public async Task DisposeAsync()
        {
            await server.StopAsync();
            SqliteConnection.ClearAllPools();
        }

        /// <summary>Runs a query on the service's database and returns the first column of the first row.</summary>
        public object Scalar(string sql, params (string, object)[] args)
        {
            using var con = new SqliteConnection("Data Source=" + DbPath);
            con.Open();
            using var cmd = con.CreateCommand();
            cmd.CommandText = sql;
            foreach (var (name, value) in args)
            {
                cmd.Parameters.AddWithValue(name, value);
            }
            return cmd.ExecuteScalar();
        }
    }

    public static class Screen
    {
        /// <summary>Commands run on to the service and back on their own; waits for what they show.</summary>
        public static void Until(Func<bool> done, string what)
        {
            PhoneHost.Phone.Run(done, TimeSpan.FromSeconds(30));
            Assert.True(done(), what + "; dialogs: " + string.Join(" / ", PhoneHost.Phone.Dialogs.ToList()));
        }

        /// <summary>Waits for an app task, running the phone's main thread meanwhile.</summary>
        public static void Wait(Task task)
        {
            Until(() => task.IsCompleted, "task done");
            task.GetAwaiter().GetResult();
        }

        public static T Wait<T>(Task<T> task)
        {
            Wait((Task)task);
            return task.Result;
        }
    }

    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<ErpFixture>
    {
    }
}
