/*
 * Waits on the game-over screen until Enter is pressed, then reloads GameScene to restart play.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameOverDirector : MonoBehaviour
{ 
    void Start()
    {
    }

    void Update()
    {     
        // エンターキーを押したら、GameSceneに遷移
        if(Input.GetKeyDown(KeyCode.Return))
        {   
            SceneManager.LoadScene("GameScene");
        }
    }
}
