/*
 * Ping-pongs the sprite and text colours between color1 and color2, moving t by time each physics
 * tick and reversing direction at 0 and 1.
 */
using UnityEngine;
using TMPro;

public class neonSignTxt : MonoBehaviour
{
  [SerializeField] SpriteRenderer SpriteRenderer;
  [SerializeField] TextMeshProUGUI text;

  bool colorFlag;
  float t;

  [Header("変化カラー1")]
  [SerializeField] Color32 color1;

  [Header("変化カラー2")]
  [SerializeField] Color32 color2;

  [SerializeField] float time = 0.01f;
  void Start()
  {
    
  }

  void FixedUpdate()
  {
    if (SpriteRenderer != null)
    {
    SpriteRenderer.color = Color.Lerp(color1, color2, t);
    }

    if (text != null)
    {
      text.color = Color.Lerp(color1, color2, t);
    }

    if (t >= 1) 
    {
      colorFlag = true;
    }

    else if ( t<= 0)
    {
      colorFlag = false;
    }

    if (colorFlag == false)
    { 
      // With time 0.01 and the default 0.02 s fixed step, one sweep takes 100 ticks, about 2
      // seconds.
      t += time;
    }

    else 
    {
      t -= time;
    }
  }
}
