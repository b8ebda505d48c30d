/*
 * Declares IPersonDa, an interface with no members, which PersonDa implements.
 */
namespace ChesFrame.IDataAccess
{
    public interface IPersonDa
    {
    }
}
