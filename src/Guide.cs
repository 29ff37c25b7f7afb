using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Guide : MonoBehaviour, IDragHandler
{
    /// <summary>
    /// Index 0 is the normal look, 1 the hover look; needs at least two entries.
    /// </summary>
    public Sprite[] BtnSprites; // 按鈕顏色Source 
    Image m_Image;

    // Start is called before the first frame update
    void Start()
    {
        m_Image = GetComponent<Image>();// 將Image放到m_Image裡

        m_Image.sprite = BtnSprites[0]; // 將初始圖片設為Normal圖片
    }

    // Update is called once per frame
    void Update()
    {
    }

    // 選取物件觸發事件
    private void OnMouseDown()
    {
        Debug.Log("OnMouseDown");
        // Pressing shows the normal look, not a pressed one.
        m_Image.sprite = BtnSprites[0];
    }

    // 滑鼠移到物件觸發事件
    private void OnMouseEnter()
    {
        Debug.Log("OnMouseEnter");
        m_Image.sprite = BtnSprites[1];
    }

    // 放開物件觸發事件
    private void OnMouseUp()
    {
        Debug.Log("OnMouseUp");
        m_Image.sprite = BtnSprites[0];
    }

    // 滑鼠離開物件觸發事件
    private void OnMouseExit()
    {
        Debug.Log("OnMouseExit");
        m_Image.sprite = BtnSprites[0];
    }

    /// <summary>
    /// The event system calls this while the button is dragged.
    /// </summary>
    public void OnDrag(PointerEventData eventData)
    {
        m_Image.sprite = BtnSprites[1];
    }
}
