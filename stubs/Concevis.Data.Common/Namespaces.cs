// Stand-in for the ConcEVis data framework: the entity files name these namespaces in using lines only.
namespace Concevis.Data.Common.Db
{
    internal static class NamespaceMarker { }
}

namespace Concevis.Data.Common.Converters
{
    internal static class NamespaceMarker { }
}

namespace Concevis.Data.Common.Query
{
    internal static class NamespaceMarker { }
}
