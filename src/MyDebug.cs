using UnityEngine;


public class MyDebug 
{
    public bool Enable = false;
    public static MyDebug instance
    {
        // Looked up on every call. If MyDebug was never registered, instance is null and Log
        // throws.
        get { return SingletonServiceLocator.GetService<MyDebug>(); }
    }
    public static void Log(string information)
    {
        if (instance.Enable)
        {
            Debug.Log(information);
        }
           
    }
    
        

    
}
