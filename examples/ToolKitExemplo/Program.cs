using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Solsatro.ToolKit;

namespace ToolKitExemplo
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // The toolkit is written for a pt-BR machine (day-first dates, "," for decimals).
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            // The CEP lookup checks the connection by resolving this host; the service itself is
            // the CEP stand-in that app.config names.
            DDProcurar_CEP.SITE_VERIFICAR_CONEXAO_INTERNET = "localhost";
            Application.EnableVisualStyles();
            Application.Run(new FrmExemplo());
        }
    }
}
