using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class score : MonoBehaviour
{
    public Text scoreLabel;
    public int AupendScore;

    // Start is called before the first frame update
    void Start()
    {
        AupendScore = 8000;
    }

    // Update is called once per frame
    void Update()
    {
        int newScore = CalcScore();
        scoreLabel.text = "Score : " + newScore;

        // GetInt returns 0 when no best score is saved, so any positive score is stored on the
        // first frame. This runs every frame.
        if (PlayerPrefs.GetInt("HighScore") < newScore){
            PlayerPrefs.SetInt("HighScore", newScore);
        }
    }

    /// <summary>
    /// Currently the score is just AupendScore, which Start sets to 8000.
    /// </summary>
    int CalcScore(){
        return AupendScore;
    }
}
