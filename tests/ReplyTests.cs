/*
 * Checks that execute and query JSON replies deserialize into the reply types, including error
 * replies with missing fields.
 */
using BTClientLib.lib;
using Newtonsoft.Json;
using Xunit;

public class ReplyTests
{
    [Fact]
    public void ReadsExecuteReply()
    {
        var ok = JsonConvert.DeserializeObject<JsonResponseExecute>("""{"cmd":"execute","status":"ok","error":"","affected_rows":2}""");
        Assert.Equal(("execute", "ok", "", 2), (ok.cmd, ok.status, ok.error, ok.affected_rows));
        var failed = JsonConvert.DeserializeObject<JsonResponseExecute>("""{"cmd":"execute","status":"error","error":"no such table"}""");
        // The error reply omits affected_rows, so it stays 0.
        Assert.Equal(("error", "no such table", 0), (failed.status, failed.error, failed.affected_rows));
    }

    [Fact]
    public void ReadsQueryReply()
    {
        var ok = JsonConvert.DeserializeObject<JsonResponseQuery>("""{"cmd":"query","status":"ok","data":[{"id":"1","name":"Ann"},{"id":2,"name":null}]}""");
        Assert.Equal(("query", "ok", 2), (ok.cmd, ok.status, ok.data.Count));
        // The numeric id 2 is expected back as the string "2".
        Assert.Equal(("1", "Ann", "2"), (ok.data[0]["id"], ok.data[0]["name"], ok.data[1]["id"]));
        // A JSON null stays null in the row.
        Assert.Null(ok.data[1]["name"]);
        // An error reply without data leaves data null.
        Assert.Null(JsonConvert.DeserializeObject<JsonResponseQuery>("""{"cmd":"query","status":"error","error":"bad sql"}""").data);
    }
}
