// Types of NetSocket.Request named only by the hot-fix delegates (src/XLua): the plainest declaration
// each signature needs.
namespace NetSocket.Request
{
    public class auc_itm { }
}
