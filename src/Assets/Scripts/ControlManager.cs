/*
 * Rotates the attached object by angles given as strings, spins it every frame once started, and
 * loads scenes by name. After loading scene "one" or "two" it fetches the static Instance object
 * of an Android Java class and calls its unityGameStart. The isSecond flag links the two parts:
 * "two" and isStart turn the spin on, and "one" turns it off.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class ControlManager : MonoBehaviour
{
    private float speed;
    private AndroidJavaObject mDispatchObject;
    private string senceName;
    /// <summary>
    /// Gates the per-frame spin in Update and starts false.
    /// </summary>
    private bool isSecond = false;
    // Use this for initialization
    void Start()
    {
        speed = 3f;
    }

    // Update is called once per frame
    void Update()
    {
        if (isSecond)
        {
            // Rotate uses degrees about the local x axis, so at speed 3 and 60 frames a second the
            // object turns 180 degrees a second.
            transform.Rotate(Vector3.right * speed);
        }
    }

    void rotateLeft(string msg)
    {
        // float.Parse follows the current culture and throws FormatException on non-numeric text,
        // so nothing rotates then.
        float angle = float.Parse(msg);
        transform.Rotate(Vector3.right * angle);
    }
    void rotateRight(string msg)
    {
        float angle = float.Parse(msg);
        transform.Rotate(Vector3.left * angle);
    }
    void rotateUp(string msg)
    {
        float angle = float.Parse(msg);
        transform.Rotate(Vector3.up * angle);
    }
    void rotateDown(string msg)
    {
        float angle = float.Parse(msg);
        transform.Rotate(Vector3.down * angle);
    }
    //开始运动
    void isStart(string str)
    {
        isSecond = true;
    }
    void SelectSence(string senceNum)
    {
        senceName = senceNum;
        SceneManager.LoadScene(senceNum);

        if (senceNum == "one")
        {
            isSecond = false;
            // The Java class wrapper is disposed after the block, but the fetched Instance object
            // stays in mDispatchObject for unityGameStart.
            using (AndroidJavaClass jc = new AndroidJavaClass("com.quavatia.unitysmartshoes.MainActivity"))
            {

                mDispatchObject = jc.GetStatic<AndroidJavaObject>("Instance");

                mDispatchObject.Call("unityGameStart");
            }
        }
        if (senceNum == "two")
        {
            isSecond = true;
            using (AndroidJavaClass jc = new AndroidJavaClass("com.quavatia.unitysmartshoes.TestActivity"))
            {

                mDispatchObject = jc.GetStatic<AndroidJavaObject>("Instance");

                mDispatchObject.Call("unityGameStart");
            }
        }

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
