/*
 * Sets the attached Animator's isHighScore bool back to false.
 */
using UnityEngine;

public class AnimationScript : MonoBehaviour
{
    public void high_score_anim_stop()
    {
        GetComponent<Animator>().SetBool("isHighScore", false);
    }
}
