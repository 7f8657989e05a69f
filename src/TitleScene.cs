/*
 * Leaves the title screen for GameScene on the frame Enter is first pressed.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class TitleScene : MonoBehaviour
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
