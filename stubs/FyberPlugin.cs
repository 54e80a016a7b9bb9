// Stand-in for the Fyber ads plug-in: src/ only imports its namespace and calls nothing in it.
namespace FyberPlugin
{
}
