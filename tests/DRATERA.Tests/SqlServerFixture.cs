using System;
using System.Data.SqlClient;
using System.IO;
using SqlServer;

// The program keeps its connection and last error in static fields (clsGenel.MyConnect, MyConnect.Instance.exp).
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
[assembly: DRATERA.Tests.DiyalogTemizligi]

namespace DRATERA.Tests
{
    /// <summary>Before each test: the dialog answers an earlier test set up and never used are dropped.</summary>
    [System.AttributeUsage(System.AttributeTargets.Assembly)]
    public sealed class DiyalogTemizligi : Xunit.Sdk.BeforeAfterTestAttribute
    {
        public override void Before(System.Reflection.MethodInfo test) => StokFisleriTests.DiyaloglariBirak();
    }

    /// <summary>
    /// A fresh SQL Server stand-in on a free port with a new SQLite file; <see cref="Baglanti"/> is the
    /// connection string for MyConnect. Use one per test (using) or per class (IClassFixture).
    /// </summary>
    public sealed class SqlServerFixture : IDisposable
    {
        readonly TdsServer sunucu;
        readonly string dosya = Path.Combine(Path.GetTempPath(), "dratera-" + Guid.NewGuid().ToString("N") + ".db");

        public string Baglanti { get; }

        public SqlServerFixture()
        {
            sunucu = TdsServer.Start(0, dosya);
            Baglanti = "Data Source=127.0.0.1," + sunucu.Port + ";Initial Catalog=DRATERA;User ID=sa;Password=sa;Connect Timeout=10";
        }

        public void Dispose()
        {
            SqlConnection.ClearPool(new SqlConnection(Baglanti));
            sunucu.Stop();
            File.Delete(dosya);
        }
    }
}
