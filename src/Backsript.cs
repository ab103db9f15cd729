using UnityEngine;
using UnityEngine.SceneManagement;

public class Backsript : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void goback()
    {
        // This loads the scene named "1", which must be in the build settings.
        SceneManager.LoadScene("1");
    }
}
