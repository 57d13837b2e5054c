/*
 * Reads one JSON reply from standard input and prints its fields, as an execute reply when the
 * first argument is "execute", otherwise as a query reply.
 */
#:project ../src/BTClientLib.csproj
#:package Newtonsoft.Json@13.0.3
#:property Nullable=disable
using BTClientLib.lib;
using Newtonsoft.Json;

string reply = Console.In.ReadToEnd();
if (args.Length > 0 && args[0] == "execute")
{
    var r = JsonConvert.DeserializeObject<JsonResponseExecute>(reply);
    Console.WriteLine($"cmd={r.cmd} status={r.status} error={r.error} affected_rows={r.affected_rows}");
}
else
{
    var r = JsonConvert.DeserializeObject<JsonResponseQuery>(reply);
    Console.WriteLine($"cmd={r.cmd} status={r.status} error={r.error}");
    // A reply without data, such as an error reply, prints no rows.
    foreach (var row in r.data ?? new())
        Console.WriteLine(string.Join(", ", row.Select(c => $"{c.Key}={c.Value}")));
}
