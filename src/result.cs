using UnityEngine;
using UnityEngine.SceneManagement;

public class result : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void clickcheck(){
        Debug.Log("クリックされたよ");
    }

    /// <summary>
    /// The scene name must match a scene in the build settings, or loading fails.
    /// </summary>
    public void SceneLoad(){
      SceneManager.LoadScene("title");
    }
}
