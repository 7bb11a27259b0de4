// Stand-in for UnityEngine.Android, which GPSiOS imports: Permission, with no members.
namespace UnityEngine.Android
{
    public struct Permission
    {
    }
}
