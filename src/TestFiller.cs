/*
 * Copies sprites[i] onto the avatar with the same index and onto its image, so sprites needs at
 * least as many entries as Avatars.
 */
using System.Collections.Generic;
using UnityEngine;

public class TestFiller : MonoBehaviour
{
    public List<Avatar> Avatars;
    public List<Sprite> sprites;

    void Start()
    {
        for (int i = 0; i < Avatars.Count; i++)
        {
            Avatars[i].sprite = sprites[i];
            Avatars[i].image.sprite = sprites[i];
        }
    }
}
