// Stand-in for Microsoft SQL Server: the contract between the TDS listener (Tds*.cs) and the T-SQL engine (Engine*.cs).
namespace SqlServerStandIn;

/// <summary>A column of a result set. ClrType is one of int, long, bool, decimal, double, string, DateTime, byte[], Guid.</summary>
public sealed class ResultColumn
{
    public string Name;
    public Type ClrType;
    public ResultColumn(string name, Type clrType) { Name = name; ClrType = clrType; }
}

/// <summary>One thing a batch sends back, in order: a result set or a row count.</summary>
public abstract class BatchOutput { }

public sealed class RowsOutput : BatchOutput
{
    public List<ResultColumn> Columns = new();
    /// <summary>Values as CLR objects of the column's ClrType, or null for NULL.</summary>
    public List<object[]> Rows = new();
}

public sealed class CountOutput : BatchOutput
{
    public int Count;
    public CountOutput(int count) { Count = count; }
}

/// <summary>A parameter as the client sent it (sp_executesql or an RPC to a procedure by name).</summary>
public sealed class BatchParameter
{
    public string Name;        // with the leading @
    public object Value;       // CLR value (int, long, bool, decimal, double, string, DateTime, byte[], Guid) or null
    public string SqlTypeName; // e.g. "int", "nvarchar(4000)", "decimal(18,4)"; may be null
}

public sealed class BatchResult
{
    public List<BatchOutput> Outputs = new();
    /// <summary>The procedure's RETURN value, for a procedure called by RPC.</summary>
    public int? ReturnStatus;
    /// <summary>Set when the batch failed; the outputs before the failure are still sent.</summary>
    public TSqlError Error;
}

public sealed class TSqlError : Exception
{
    public int Number;
    public TSqlError(string message, int number = 50000) : base(message) { Number = number; }
}

/// <summary>One client connection: variables do not outlive a batch, but DATEFORMAT, NOCOUNT and the open transaction do.</summary>
public interface ISession : IDisposable
{
    /// <summary>Runs a SQL batch (no GO inside), with the parameters of sp_executesql if any.</summary>
    BatchResult ExecuteBatch(string sql, IReadOnlyList<BatchParameter> parameters);
    /// <summary>Runs a stored procedure by name with named parameters (RPC).</summary>
    BatchResult ExecuteProcedure(string name, IReadOnlyList<BatchParameter> parameters);
}

public interface IEngine
{
    ISession OpenSession();
    /// <summary>Runs a script file whose batches are separated by GO lines; throws on the first error.</summary>
    void RunScript(string path);
}
