// Stand-in for the JpnKanaConvHelper library: Form1 names its namespace in a using
// directive and calls none of its members, so only the namespace is declared here.
namespace JpnKanaConvHelper
{
}
