namespace DRATERA.Repositories
{
}
