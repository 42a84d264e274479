/*
 * Spins the object every frame, and on a scene request loads build index 1 and fetches an Android
 * Java Instance object chosen by the request, then calls its unityGameStart.
 */
using UnityEngine;

public class CubeRotate : MonoBehaviour
{
    private float speed;
    private AndroidJavaObject mDispatchObject;
    // Use this for initialization
    void Start()
    {
        speed = 5f;
    }


    void Update()
    {

        // At 5 degrees per frame with no frame-time scaling.
        transform.Rotate(Vector3.down * speed);
    }
    void SelectSence(string senceNum)
    {
        Application.LoadLevel(1);
        // "one" and "three" both pick MainActivity. Any other value keeps the previous
        // mDispatchObject, which stays null if never set.
        if(senceNum == "one")
        {
            using (AndroidJavaClass jc = new AndroidJavaClass("com.quavatia.unitysmartshoes.MainActivity"))
            {

                mDispatchObject = jc.GetStatic<AndroidJavaObject>("Instance");
            }
        }
        if (senceNum == "two")
        {
            using (AndroidJavaClass jc = new AndroidJavaClass("com.quavatia.unitysmartshoes.TestActivity"))
            {

                mDispatchObject = jc.GetStatic<AndroidJavaObject>("Instance");
            }
        }
        if (senceNum == "three")
        {
            using (AndroidJavaClass jc = new AndroidJavaClass("com.quavatia.unitysmartshoes.MainActivity"))
            {

                mDispatchObject = jc.GetStatic<AndroidJavaObject>("Instance");
            }
        }
        unityGameStart();
    }
    public void unityGameStart()
    {
        if (null != mDispatchObject)
        {
            mDispatchObject.Call("unityGameStart");
        }
        else
        {
            Debug.Log("loadBackActivity not called");
        }
    }
}
