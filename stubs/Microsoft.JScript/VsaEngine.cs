/*
 * Stand-in for the Microsoft.JScript assembly, which Mono does not ship. It holds only what src/
 * names from it: the type VsaEngine in Microsoft.JScript.Vsa (whose namespace also makes
 * `using Microsoft.JScript;` resolve). Nothing in src/ calls into it; it lets bm1编码 load.
 */
namespace Microsoft.JScript.Vsa
{
    public class VsaEngine
    {
    }
}
