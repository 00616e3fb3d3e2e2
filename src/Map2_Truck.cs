/*
 * Uses the OV_Controller battle counters at scene start to choose what stands at (24.5, -35.5).
 * Empty appears when Battle1 to Battle3 are all at most 1, Mercedez when all exceed 1, and nothing
 * when they are mixed.
 */
using UnityEngine;

public class Map2_Truck : MonoBehaviour
{
   public GameObject Mercedez;
   public GameObject Empty;
   // Start is called before the first frame update
   void Start()
   {
      if(OV_Controller.Battle1 <= 1 && OV_Controller.Battle2 <= 1 && OV_Controller.Battle3 <= 1){
         GameObject clone = Instantiate(Empty, new Vector2(24.5f,-35.5f), transform.rotation);   
      }

      if(OV_Controller.Battle1 > 1 && OV_Controller.Battle2 > 1 && OV_Controller.Battle3 > 1){
         GameObject clone = Instantiate(Mercedez, new Vector2(24.5f,-35.5f), transform.rotation);   
      }

      // The spawned clone is a separate object, so it remains when this one is destroyed.
      if(OV_Controller.Battle5 > 0){
         Object.Destroy(gameObject);
      }
   }

   // Update is called once per frame
   void Update()
   {
      if(OV_Controller.Battle1 > 1 && OV_Controller.Battle2 > 1 && OV_Controller.Battle3 > 1){
         Object.Destroy(gameObject);
      }

      if(OV_Controller.Battle5 >= 2){
         Object.Destroy(gameObject);
      }
   }
}
