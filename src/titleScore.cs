using UnityEngine;
using UnityEngine.UI;

public class titleScore : MonoBehaviour
{
    public Text highScoreLabel;

    public void Start() {
        // Shows 0 when no best score has been saved yet.
        highScoreLabel.text = "High Score :" + PlayerPrefs.GetInt("HighScore");
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
