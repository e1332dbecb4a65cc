/*
 * Sends one text document to the device named by the first command-line argument, through a
 * connection from the Honeywell library. It opens the connection, builds the whole document in
 * memory and sends it in a single write. Any exception is printed, including the one from a
 * missing argument, and both paths wait for console input before exiting.
 */
using System;
using Honeywell.Connection;

namespace pluginframework
{
    class Program
    {
        static void Main(string[] args)
        {
            try
            {
                Console.WriteLine(args[0]);


                Console.WriteLine("I GOt HERE");
                ConnectionBase printerConnection = Honeywell.Connection.Connection_Bluetooth32Feet.CreateClient(args[0]);
               
               

                // Open sits outside the inner try, so if opening throws, Close is skipped and the
                // outer catch handles it.
                printerConnection.Open();
                try
                {

                    // The document collects text in memory, and nothing is sent until its data is
                    // written at the end.
                    Honeywell.Printer.DocumentExPCL_LP doc = new Honeywell.Printer.DocumentExPCL_LP(8);

                    Honeywell.Printer.ParametersExPCL_LP parameters = new Honeywell.Printer.ParametersExPCL_LP();


                    parameters.FontIndex = 5;

                
                    doc.WriteText("");
                    doc.WriteText("");
                    doc.WriteText("	(Constants.selectedVenue) Discount", parameters);
                    doc.WriteText("");
                    doc.WriteText("");
                    // The date uses the current culture's full month name, a two-digit day and a
                    // four-digit year.
                    doc.WriteText(DateTime.Now.ToString("MMMM dd, yyyy"), parameters);
                    doc.WriteText("");
                    doc.WriteText("");
                    doc.WriteText("Account : (customerAccount)", parameters);
                    doc.WriteText("");
                    doc.WriteText("");
                    doc.WriteText("Name : (customerName)", parameters);
                    doc.WriteText("");
                    doc.WriteText("");
                    doc.WriteText("Club Level : (clubLevel)", parameters);
                    doc.WriteText("");
                    doc.WriteText("");
                    doc.WriteText("Discount Amount : (discountAmountDisplay)(discountType)", parameters);
                    doc.WriteText("");
                    doc.WriteText("");
                    // GetDocumentData is taken only after every line has been added, because the
                    // document is sent in this one call.
                    printerConnection.Write(doc.GetDocumentData());
                }
                finally
                {
                    // The finally block closes the connection even when building or writing the
                    // document throws.
                    printerConnection.Close();
                }
                Console.Read();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                Console.Read();
            }
        }
    }
}
