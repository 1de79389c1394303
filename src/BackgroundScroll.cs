using UnityEngine;

public class BackgroundScroll : MonoBehaviour
{
    public Renderer background;
    private float offset;

    // Update is called once per frame
    void Update()
    {
        // Offset advances per frame and is multiplied by speed again. With speed 0.01, after 100
        // frames it is 1, which gives 0.01.
        offset += GlobalValues.background_scroll_speed;
        float temp = offset * GlobalValues.background_scroll_speed;
        background.material.mainTextureOffset = new Vector2(temp, 0);
    }
}
