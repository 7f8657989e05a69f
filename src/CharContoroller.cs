/*
 * Drives the player each frame. It moves the player sideways and allows a Space jump only at zero
 * vertical velocity. It also switches scenes when the player touches Enemy or any trigger.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CharContoroller : MonoBehaviour
{
    GameObject enemy;

    Rigidbody2D rigid2D;


    void Start()
    {
        this.rigid2D = GetComponent<Rigidbody2D>();

        this.enemy = GameObject.Find("Enemy");
    }

    float jumpForce = 680.0f;
    float speed = 10.0f;

    void Update()
    {   
        Vector2 playerPos = this.transform.position;
        Vector2 enemyPos = this.enemy.transform.position;
        float distance = (playerPos - enemyPos).magnitude;

        float playerRadius = 1.0f;
        float enemyRadius = 3.0f;

        // Circle overlap test with radii 1 and 3: a centre distance under 4 ends the game, so 3.9
        // does but 4.0 does not.
        if (distance < playerRadius + enemyRadius)
        {   
            Debug.Log("スレンダーマン");
            SceneManager.LoadScene("GameOverScene");
        } 


        if (Input.GetKeyDown(KeyCode.Space) && this.rigid2D.velocity.y==0)
        {   
            this.rigid2D.AddForce(this.transform.up * this.jumpForce);
        }


        // キャラクターの左右移動
        float x = Input.GetAxis("Horizontal"); // Horizontal軸の取得
        this.transform.position += new Vector3(x, 0, 0)*speed * Time.deltaTime; // キャラクター移動


    }

    void OnTriggerEnter2D(Collider2D other)
    {   
        Debug.Log("ただいまー");

        // Any trigger collider counts as reaching the goal.
        SceneManager.LoadScene("ClearScene");
    }



}
