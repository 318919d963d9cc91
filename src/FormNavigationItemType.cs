/*
 * Names the two kinds of navigation item: a page or an action.
 */
namespace Dalritor
{
    public enum FormNavigationItemType
    {
        Page,
        Action
    }
}
