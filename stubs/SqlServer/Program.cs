// Stands in for SQL Server: a TDS server on 127.0.0.1 that Mono's System.Data.SqlClient talks to unchanged,
// keeping the data in SQLite and running T-SQL by translating/interpreting it.
// Usage: SqlServer --port N --db FILE.db --schema FILE.sql [--schema FILE2.sql ...]
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

static class Program
{
    static int Main(string[] args)
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        int port = 1433; string db = "erp.db"; var schemas = new List<string>(); bool check = false;
        for (int i = 0; i + 1 < args.Length; i += 2)
            switch (args[i])
            {
                case "--port": port = int.Parse(args[i + 1]); break;
                case "--db": db = args[i + 1]; break;
                case "--schema": schemas.Add(args[i + 1]); break;
                case "--check": check = args[i + 1] == "1"; break;
                default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
            }
        bool fresh = !File.Exists(db) || new FileInfo(db).Length == 0;
        var srv = Server.Instance = new Server(Path.GetFullPath(db));
        var boot = new Session(srv, "sa") { Out = new TdsOut() };
        boot.LoadCatalog();
        int failed = 0;
        if (fresh)
            foreach (var f in schemas) failed += RunScript(boot, File.ReadAllText(f), Path.GetFileName(f));
        if (check) { var probs = boot.CheckAll(); foreach (var p in probs) Console.Error.WriteLine("check: " + p); boot.Close(); Console.WriteLine($"check: {probs.Count} problem(s)"); return probs.Count > 0 ? 1 : 0; }
        boot.Close();
        if (failed > 0) Console.Error.WriteLine($"schema: {failed} statement(s) failed");
        // Binds to the loopback address only, so other machines cannot connect, unlike SQL Server,
        // whose TCP listener by default accepts connections on every address of the host.
        var l = new TcpListener(IPAddress.Loopback, port);
        l.Start();
        Console.WriteLine($"listening on 127.0.0.1:{((IPEndPoint)l.LocalEndpoint).Port}");
        Console.Out.Flush();
        while (true)
        {
            var s = l.AcceptSocket();
            s.NoDelay = true;
            new Thread(new TdsConn(s).Run) { IsBackground = true }.Start();
        }
    }

    // Runs a script batch by batch (GO lines), statement by statement, reporting what fails and going on.
    public static int RunScript(Session s, string text, string file)
    {
        int failed = 0, line = 1;
        foreach (var batch in Regex.Split(text, @"^\s*GO\s*(?:--.*)?$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
        {
            int lines = batch.Count(c => c == '\n');
            if (!string.IsNullOrWhiteSpace(batch))
            {
                var p = new Microsoft.SqlServer.TransactSql.ScriptDom.TSql160Parser(true);
                var frag = p.Parse(new StringReader(batch), out var errs);
                if (errs.Count > 0) { failed++; Console.Error.WriteLine($"{file}:{line + errs[0].Line - 1}: syntax: {errs[0].Message}"); }
                else
                    foreach (var b in ((Microsoft.SqlServer.TransactSql.ScriptDom.TSqlScript)frag).Batches)
                        foreach (var st in b.Statements)
                        {
                            s.Out = new TdsOut();
                            try { s.RunList(new[] { st }); }
                            catch (Exception e) { failed++; Console.Error.WriteLine($"{file}:{line + st.StartLine - 1}: {e.Message}"); }
                        }
            }
            line += lines;
        }
        return failed;
    }
}
