/*
 * Integration tests on the PostgreSQL database in MES_CONNECTION: one seeds two andon lines and
 * checks PrintAndonLines' console output; the other expects Connect to fail for an unreachable
 * server.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using AnalyseToolExtension.Clients;
using Npgsql;
using Xunit;

namespace MesUserPassTest.Tests;

public class AndonLinesTest
{
    [Fact]
    public async Task PrintsTheAndonLinesOfTheDatabase()
    {
        // A fresh hex GUID prefixes both rows, so they are told apart from existing rows and the
        // cleanup deletes only them.
        string line = Guid.NewGuid().ToString("N");
        await using var db = new NpgsqlConnection(Environment.GetEnvironmentVariable("MES_CONNECTION"));
        await db.OpenAsync();
        await using var insert = new NpgsqlCommand("INSERT INTO andon_lines VALUES (@line || '1', 'P1', 'RUN'), (@line || '2', 'P2', 'STOP')", db);
        insert.Parameters.AddWithValue("line", line);
        await insert.ExecuteNonQueryAsync();
        var stdout = Console.Out;
        var output = new StringWriter();
        try
        {
            // Passing null makes Connect read MES_CONNECTION, the same database the rows went
            // into.
            await MesDataBase.Connect(null!);
            MesDataBase mesDataBase = new MesDataBase();
            Console.SetOut(output);
            Program.PrintAndonLines(await mesDataBase.GetAndonLines());
        }
        finally
        {
            Console.SetOut(stdout);
            insert.CommandText = "DELETE FROM andon_lines WHERE name LIKE @line || '%'";
            await insert.ExecuteNonQueryAsync();
        }
        // Expects each line to end with a space and the two rows to be adjacent, in name order.
        Assert.Contains($"LINE : {line}1 | PRODUCT : P1 | STATUS : RUN {Environment.NewLine}LINE : {line}2 | PRODUCT : P2 | STATUS : STOP ", output.ToString());
    }

    [Fact]
    public async Task ConnectUsesAGivenConnectionStringOverTheSetting()
    {
        await Assert.ThrowsAnyAsync<Exception>(() => MesDataBase.Connect("Host=127.0.0.1;Port=1;Username=nobody"));
    }
}
