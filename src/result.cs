/*
 * Once candyNumCheck's total score reaches 150, shows the congratulation object and starts the
 * score text's colour cycling.
 */
using UnityEngine;

public class result : MonoBehaviour
{
  [SerializeField] GameObject congraTxt;

  [SerializeField] neonSignTxt candyScoreTxt;

  [SerializeField] candyNumCheck candyNumCheck;
  
  void Update()
  {
	if(candyNumCheck.scoreNum >= 150){
		congraTxt.SetActive(true);
		candyScoreTxt.enabled = true;
	}
    
  }
}
