// Stand-in for the host's data source interop assembly (Interop.IDataSource): 007 imports the
// namespace and uses none of its types.
namespace Interop.IDataSource
{
    internal static class Namespace { }
}
