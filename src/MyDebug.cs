using UnityEngine;


public class MyDebug 
{
    public bool Enable = false;
    public static MyDebug instance
    {
        // Looked up on every call; null where no MyDebug is registered, and then Log prints nothing.
        get { return SingletonServiceLocator.GetService<MyDebug>(); }
    }
    public static void Log(string information)
    {
        if (instance != null && instance.Enable)
        {
            Debug.Log(information);
        }
           
    }
    
        

    
}
