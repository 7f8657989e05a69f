// Stands in for Unity's scene loading and player loop: a frame for each line typed.
namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    static string next = "TitleScene";

    /// <summary>
    /// Unity loads any scene in the build settings; this stub just stores the name, and Main builds
    /// objects for only three fixed names.
    /// </summary>
    public static void LoadScene(string sceneName) => next = sceneName;

    static void Main()
    {
        var scene = GameObject.scene;
        while (true)
        {
            if (next != null)
            {
                scene.Clear();
                Console.WriteLine(next);
                if (next == "TitleScene") new GameObject("Title", typeof(TitleScene));
                if (next == "GameOverScene") new GameObject("GameOver", typeof(GameOverDirector));
                if (next == "GameScene")
                {
                    new GameObject("Enemy", typeof(EnemyContoroller)).transform.position = new(-10, 0, 0);
                    new GameObject("Character", typeof(Rigidbody2D), typeof(CharContoroller));
                }
                next = null;
                scene.ForEach(o => o.SendMessage("Start"));
            }
            Input.line = Console.ReadLine();
            if (Input.line == null) return;
            scene.ForEach(o => o.SendMessage("Update"));
            var character = GameObject.Find("Character");
            if (character == null) continue;
            if (character.transform.position.x >= 15) character.SendMessage("OnTriggerEnter2D", new Collider2D());
            Console.WriteLine($"x {character.transform.position.x:F2} vy {character.GetComponent<Rigidbody2D>().velocity.y:F2}");
        }
    }
}
