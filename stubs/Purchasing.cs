// Stand-in for the in-app purchase plug-in: the scripts name its namespaces and use nothing in
// them. Purchases are the menu's business, so the store state stays unpaid here.
namespace UnityEngine.Purchasing
{
	class Unused { }
}

namespace Stores
{
	class Unused { }
}
