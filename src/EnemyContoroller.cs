using UnityEngine;

public class EnemyContoroller : MonoBehaviour
{
 
    void Start()
    {
        
    }

    void Update()
    {
        // Moves 0.15 units per frame along local x, so speed depends on frame rate.
        this.transform.Translate(0.15f, 0, 0);
    }
}
