// The demo map (03B_OverworldDemo, area -2): its own short route, holding the points that area -2's
// rules (OV_Controller.Points, BattleSpawner's spawn pools by Last_Point) name.
using System.Collections.Generic;
using Holder = Node_BELNELIX_PropertyHolder;

namespace Player
{
    public static partial class Scenes
    {
        /// <summary>
        /// The demo map: the player enters at (296, -704) walking up, onto a column of stops (nodes 10
        /// below the walked line). Point 3 holds the item counted by Item1 (ItemID 1): area -2's rule
        /// opens Up there once it is taken, Left (to the stop 2) and Down always, and the barricade
        /// (OV_SpecialObj) goes with it. On up: point 7 (the counter), 8, Brad's info node (he joins,
        /// Lisa leaves, and he becomes the player), 11 (Bruce joins), 14, whose fight to the right (15)
        /// builds from the spawn pool BattleSpawner picks by the point it is entered from (CTown1), and
        /// 17, which ends the demo.
        /// </summary>
        private static void Scene_03B_OverworldDemo(Host host)
        {
            const float x = 296f;
            List<MapNode> route = new List<MapNode>
            {
                new MapNode(Holder.NodeTypes.Empty, "1", x, -666, false, false, true, false),
                new MapNode(Holder.NodeTypes.Item, "3", x, -618, true, false, false, true, h =>
                    { h.ItemID = "1"; h.OV_IT_Type = Holder.Item.Apple; h.valForC = 2; h.Placement = Holder.Orientation.Up; }),
                new MapNode(Holder.NodeTypes.Empty, "2", x - 48, -618, false, true, false, false),
                new MapNode(Holder.NodeTypes.Empty, "7", x, -570, false, false, true, true),
                new MapNode(Holder.NodeTypes.Info, "8", x, -522, false, false, true, true, h => { h.Speaker = Holder.Speakers.Brad; }),
                new MapNode(Holder.NodeTypes.Empty, "11", x, -474, false, false, true, true),
                new MapNode(Holder.NodeTypes.Empty, "14", x, -426, false, true, true, true),
                new MapNode(Holder.NodeTypes.Battle, "15", x + 48, -424, true, false, false, false, h =>
                    { h.BattleID = "1"; h.BT_Type = Holder.BattleTypes.Single; h.Facing = Holder.Orientation.Left;
                      h.BGPool = Holder.BGPools.CTown1; h.OV_Enemy = h.SS_Enemy1 = Holder.Enemies.CT_Punk; }),
                new MapNode(Holder.NodeTypes.Empty, "17", x, -378, false, false, false, true),
            };
            Map(host, route);
            Put<OV_SpecialObj>("Barricade");
        }
    }
}
