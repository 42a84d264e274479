/*
 * Turns the object by angles given as strings. On a scene request it loads build index 0, fetches
 * an Android Java Instance object picked by the request, and calls its unityGameStart. Update does
 * nothing, so motion comes only from the rotate methods.
 */
using UnityEngine;

public class ShoesRotate : MonoBehaviour
{
    private float speed;
    private AndroidJavaObject mDispatchObject;
    // Use this for initialization
    void Start()
    {
        speed = 3f;
    }

    // Update is called once per frame
    void Update()
    {
    }
    void rotateLeft(string msg)
    {
        float angle = float.Parse(msg);
        // rotateLeft and rotateRight turn about opposite local x directions, so "10" gives +10 and
        // -10 degrees respectively.
        transform.Rotate(Vector3.right * angle);
    }
    void rotateRight(string msg)
    {
        float angle = float.Parse(msg);
        transform.Rotate(Vector3.left * angle);
    }
    void rotateUp(string msg)
    {
        // Up and down use the local y axis the same way, and float.Parse throws FormatException on
        // non-numeric text.
        float angle = float.Parse(msg);
        transform.Rotate(Vector3.up * angle);
    }
    void rotateDown(string msg)
    {
        float angle = float.Parse(msg);
        transform.Rotate(Vector3.down * angle);
    }
    void SelectSence(string senceNum)
    {
        Application.LoadLevel(0);
        // "one" and "three" select the same class, and other values leave mDispatchObject as it
        // was.
        if (senceNum == "one")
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
        // Runs even when no value matched, and only logs if nothing was ever fetched.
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
