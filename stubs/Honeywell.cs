// Stand-in for Honeywell's printer SDK and for the Bluetooth line printer it reaches:
// only the members that src/Program.cs calls. The "printer" appends what it is sent
// to a file named after its address (12 hex digits, then .prn) in the current folder.
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Honeywell.Connection
{
    public abstract class ConnectionBase
    {
        readonly string address;
        string path;

        protected ConnectionBase(string address)
        {
            this.address = address;
        }

        public void Open()
        {
            if (!Regex.IsMatch(address, "^[0-9A-Fa-f]{2}(:?[0-9A-Fa-f]{2}){5}$"))
                throw new FormatException("Not a Bluetooth address: " + address);
            path = address.Replace(":", "") + ".prn";
        }

        public void Write(byte[] data)
        {
            if (path == null)
                throw new InvalidOperationException("The connection is not open.");
            using (FileStream file = new FileStream(path, FileMode.Append))
                file.Write(data, 0, data.Length);
        }

        public void Close()
        {
            path = null;
        }
    }

    public class Connection_Bluetooth32Feet : ConnectionBase
    {
        Connection_Bluetooth32Feet(string address) : base(address) { }

        public static ConnectionBase CreateClient(string address)
        {
            return new Connection_Bluetooth32Feet(address);
        }
    }
}

namespace Honeywell.Printer
{
    public class DocumentExPCL_LP
    {
        readonly ParametersExPCL_LP defaults = new ParametersExPCL_LP();
        readonly StringBuilder data = new StringBuilder();

        public DocumentExPCL_LP(int fontIndex)
        {
            defaults.FontIndex = fontIndex;
        }

        public void WriteText(string text)
        {
            WriteText(text, defaults);
        }

        // Each line selects its font (ESC 'w' and the font index as one byte) before its text.
        public void WriteText(string text, ParametersExPCL_LP parameters)
        {
            data.Append("\x1bw").Append((char)parameters.FontIndex).Append(text).Append("\r\n");
        }

        public byte[] GetDocumentData()
        {
            return Encoding.ASCII.GetBytes(data.ToString());
        }
    }

    public class ParametersExPCL_LP
    {
        public int FontIndex { get; set; }
    }
}
