/*
 * Reads andon lines from PostgreSQL through one static connection: Connect must run first and its
 * connection is shared by every instance, then GetAndonLines returns all rows sorted by name.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using AnalyseToolExtension.DataObjects;
using Npgsql;

namespace AnalyseToolExtension.Clients;

public class MesDataBase
{
    /// <summary>
    /// Null until Connect runs; each later call replaces it.
    /// </summary>
    private static NpgsqlConnection? connection;

    /// <summary>
    /// Opens the connection that every instance uses; a null connection string is read from the
    /// MES_CONNECTION environment variable.
    /// </summary>
    public static async Task Connect(string connectionString)
    {
        connection = new NpgsqlConnection(connectionString ?? Environment.GetEnvironmentVariable("MES_CONNECTION"));
        await connection.OpenAsync();
    }

    public async Task<Andon[]> GetAndonLines()
    {
        var lines = new List<Andon>();
        await using var command = new NpgsqlCommand("SELECT name, material_in_out, shift_status FROM andon_lines ORDER BY name", connection);
        await using var reader = await command.ExecuteReaderAsync();
        while (await reader.ReadAsync())
        {
            // "as string" turns a database NULL (DBNull) into null instead of throwing.
            lines.Add(new Andon { Name = reader[0] as string, MaterialInOut = reader[1] as string, ShiftStatus = reader[2] as string });
        }
        return lines.ToArray();
    }
}
