/*
 * Numeric up-down control adding nothing to its base, reflectsNumericUpDown.
 */
namespace Solsatro.ToolKit
{
    public class FmNumericUpDown : reflectsNumericUpDown
    {
    }
}
