using UnityEngine;
using UnityEngine.SceneManagement;

public class gamemain : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Leaves the game for the result screen; the name must match a built scene.
    /// </summary>
    public void SceneLoad(){
      SceneManager.LoadScene("result");
    }
}
