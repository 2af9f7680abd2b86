/*
 * Same cycling digit tile as Number, except that its value is kept in PlayerPrefs under M01, so it
 * survives restarts.
 */
using UnityEngine;

public class Number01 : MonoBehaviour
{
    public int n;
    [SerializeField]
    private Sprite[] m_sprite = new Sprite[10];

    private void Start()
    {
        // If M01 was never saved, the tile starts at 0.
        n = PlayerPrefs.GetInt("M01", 0);
        SetNumber(n);
    }

    public void SetNumber(int num)
    {
        SpriteRenderer spriteRenderer = this.gameObject.GetComponent<SpriteRenderer>();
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
        // Saved on every click, so the stored value always matches the digit shown.
        PlayerPrefs.SetInt("M01", n);
        PlayerPrefs.Save();
    }
}
