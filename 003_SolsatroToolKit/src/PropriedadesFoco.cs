/*
 * Empty class holding only a parameterless constructor and no other members.
 */
namespace Solsatro.ToolKit
{
    public class PropriedadesFoco
    {
        public PropriedadesFoco()
        {
        }

    }
}
