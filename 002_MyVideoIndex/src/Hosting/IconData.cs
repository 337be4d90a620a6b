/*
 * Value type IconData, declared empty, with no fields or members.
 */
namespace Hosting
{
    public struct IconData
    {
    }
}
