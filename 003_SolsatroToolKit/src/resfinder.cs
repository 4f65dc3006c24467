using System.Data.Common;
using System.Data.SqlClient;
using System.ServiceModel;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Solsatro.ToolKit
{
/// <summary>
/// Classe para resgatar imagens embutidas no bmp.
/// </summary>
internal class resfinder{}
}
