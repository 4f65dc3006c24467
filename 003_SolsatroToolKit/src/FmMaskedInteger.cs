/*
 * Derives from FmMaskedTextBox and declares no members of its own.
 */
namespace Solsatro.ToolKit
{
    public class FmMaskedInteger : FmMaskedTextBox
    {
    }
}
