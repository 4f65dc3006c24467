/*
 * Masked text box adding nothing to its base, FmMaskedTextBox.
 */
namespace Solsatro.ToolKit
{
    public class FmTimeUnlimited : FmMaskedTextBox
    {
    }
}
