using UnityEngine;

/// <summary>
/// These props disappear once Battle29 is above 0, checked at start and then every frame.
/// </summary>
public class Map3_Bikes : MonoBehaviour
{
   // Start is called before the first frame update
   void Start()
   {
      if(OV_Controller.Battle29 > 0){
         Object.Destroy(gameObject);
      }
   }

   // Update is called once per frame
   void Update()
   {
      if(OV_Controller.Battle29 > 0){
         Object.Destroy(gameObject);
      }
   }
}
