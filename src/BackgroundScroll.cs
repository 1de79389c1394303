/*
 * Scrolls the background texture sideways at a shared global speed.
 */
using UnityEngine;

public class BackgroundScroll : MonoBehaviour
{
    public Renderer background;
    private float offset;

    // Update is called once per frame
    void Update()
    {
        // With a positive speed, the modulo keeps the offset in [0, 1); for example, 0.95 + 0.1
        // wraps to 0.05.
        offset = (offset + GlobalValues.background_scroll_speed * Time.deltaTime) % 1;
        background.material.mainTextureOffset = new Vector2(offset, 0);
    }
}
