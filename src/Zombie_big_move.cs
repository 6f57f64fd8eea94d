using UnityEngine;

public class Zombie_big_move : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }
    
    // Update is called once per frame
    void Update()
    {
        if (this.transform.position.z >= -2.41)
		{
            transform.position += new Vector3(0, 0, -2.0f) * Time.deltaTime;
		}
    }
}
