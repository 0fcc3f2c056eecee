// Stand-in for the Windows-only System.Data.OleDb provider: only what the project calls.
namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Integer,
        VarWChar
    }

    public class OleDbParameter
    {
        public string ParameterName { get; set; }

        public object Value { get; set; }

        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public OleDbParameter(string name, OleDbType dataType)
        {
            ParameterName = name;
        }
    }
}
