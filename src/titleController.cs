using UnityEngine;
using UnityEngine.SceneManagement;

public class titleController : MonoBehaviour
{
    
    // Start is called before the first frame update
    void Start()
    {
        Debug.Log("Highscore");
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Loads the main game scene by name; it must be in the build settings.
    /// </summary>
    public void SceneLoad(){
      SceneManager.LoadScene("gamemain");
    }
}
