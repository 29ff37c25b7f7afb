using UnityEngine;
using UnityEngine.SceneManagement;


public class Event : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void Guide()
    {
        // Build index 1 is the guide scene; reordering the build list changes what this opens.
        SceneManager.LoadScene(1);
    }

    public void QuitGame()
    {
        // Does nothing in the editor; it only closes a built player.
        Application.Quit(); // 結束遊戲。  

    }

    public void GoToScene(int no)
    {
        SceneManager.LoadScene(no);
    }
}
