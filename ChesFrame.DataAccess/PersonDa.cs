/*
 * Empty class that implements IPersonDa and adds no members.
 */
using ChesFrame.IDataAccess;

namespace ChesFrame.DataAccess
{
    public class PersonDa : IPersonDa
    {
    }
}
