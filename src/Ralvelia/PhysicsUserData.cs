using UnityEngine;
#if(USE_NAMESPACES) 
namespace Ralvelia 
{
#endif 
public struct PhysicsUserData 
{
    public int obj_type;
    public int obj_num;

    public void Set(ObjectType type, int num)
    {
        obj_type = (int)type;
        obj_num = num;
    }
}
#if(USE_NAMESPACES) 
} 
#endif 
