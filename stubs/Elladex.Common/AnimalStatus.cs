// Stand-in for the maker's common library, which no registry serves: only the AnimalStatus type
// that LivestockAnalyticInfoResponse uses. Nothing in this project names a status, so it has none.
namespace Elladex.Common.Dairy.Plan
{
    public enum AnimalStatus
    {
    }
}
