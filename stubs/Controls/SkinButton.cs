// Stand-in for the third-party control DotNetSkin.SkinControls.SkinButton: a plain button.
namespace DotNetSkin.SkinControls
{
    public class SkinButton : System.Windows.Forms.Button
    {
    }
}
