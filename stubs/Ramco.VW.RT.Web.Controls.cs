// Stands in for the host runtime's types: the web runtime that loads the screen classes can't be had here.
namespace Ramco.VW.RT.Web.Controls
{
    public interface IControl
    {
    }
}
