using UnityEngine;

public class Mouse : MonoBehaviour
{
    SpriteRenderer BtnSpriteR; // 按鈕圖片
    /// <summary>
    /// Order is normal, hover, pressed; needs three entries.
    /// </summary>
    public Sprite[] BtnSprites; // 按鈕顏色Source 

    // Start is called before the first frame update
    void Start()
    {
         // OnMouse events also need a collider on this object.
         BtnSpriteR = gameObject.GetComponent<SpriteRenderer>(); // 將圖片放到BtnSpriteR裡
    }

    // Update is called once per frame
    void Update()
    {
    }

    // 選取物件觸發事件
    void OnMouseDown()
    {
        Debug.Log("OnMouseDown");
        BtnSpriteR.sprite = BtnSprites[2];
    }

    // 滑鼠移到物件觸發事件
    void OnMouseEnter()
    {
        Debug.Log("OnMouseEnter");
        BtnSpriteR.sprite = BtnSprites[1];
    }

    // 放開物件觸發事件
    void OnMouseUp()
    {
        Debug.Log("OnMouseUp");
        // Release returns to normal even while the pointer is still over the button.
        BtnSpriteR.sprite = BtnSprites[0];
    }

    // 滑鼠離開物件觸發事件
    void OnMouseExit()
    {
        Debug.Log("OnMouseExit");
        BtnSpriteR.sprite = BtnSprites[0];
    }
}
