/*
 * Shows a digit sprite that goes up by one on each click, wrapping from 9 to 0.
 */
using UnityEngine;

public class Number : MonoBehaviour {
    public int n;
    [SerializeField]
    private Sprite[] m_sprite = new Sprite[10];

    public void SetNumber(int num)
    {
        SpriteRenderer spriteRenderer = this.gameObject.GetComponent<SpriteRenderer>();
        // num must be 0 to 9 to index the ten sprites.
        spriteRenderer.sprite = m_sprite[num];
    }

    private void OnMouseDown()
    {
        n = n + 1;
        if (n == 10)
        {
            n = 0;
        }
        SetNumber(n);
    }
}
