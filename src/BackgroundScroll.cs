using UnityEngine;

public class BackgroundScroll : MonoBehaviour
{
    public Renderer background;
    private float offset;

    // Update is called once per frame
    void Update()
    {
        offset += GlobalValues.background_scroll_speed;
        background.material.mainTextureOffset = new Vector2(offset, 0);
    }
}
