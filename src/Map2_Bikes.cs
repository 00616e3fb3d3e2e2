using UnityEngine;

/// <summary>
/// These props disappear once Battle21 is above 0.
/// </summary>
public class Map2_Bikes : MonoBehaviour
{
   // Start is called before the first frame update
   void Start()
   {
      if(OV_Controller.Battle21 > 0){
         Object.Destroy(gameObject);
      }
   }

   // Update is called once per frame
   void Update()
   {
      // Checking every frame also removes the props if that battle is cleared while the map is
      // loaded.
      if(OV_Controller.Battle21 > 0){
         Object.Destroy(gameObject);
      }
   }
}
