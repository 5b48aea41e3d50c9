/*
 * Declares an empty internal class with no members.
 */
namespace C5.Gis.PostGis
{
    internal class SqlInfo
    {

    }
}
