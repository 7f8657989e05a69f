using UnityEngine;

public class EnemyContoroller : MonoBehaviour
{
 
    void Start()
    {
        
    }

    void Update()
    {
        // Moves 7.5 units per second along local x.
        this.transform.Translate(7.5f * Time.deltaTime, 0, 0);
    }
}
