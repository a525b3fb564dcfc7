/*
 * Shows and hides scene objects when a level loads, based on the static value
 * levelselection.counter, so one scene can hold the layouts of twenty levels. Awake sets the
 * groups of position markers, cartrucks, barriers, radar objects and arrows, and Start then sets
 * the cngpumps objects. For objects present at load, Unity runs every Awake before any Start, so
 * the pumps are chosen after the rest of the layout is in place. Each level is a written-out list
 * of SetActive calls, so changing a level means editing its branch in both methods. Only level 2
 * schedules extra work: a delayed call that finds one tagged object and hides it.
 */
using UnityEngine;

/// <summary>
/// Every array is filled in the Inspector and indexed directly by the branches. An array shorter
/// than a branch needs, or an empty element at an index the branch uses, throws and stops the rest
/// of that branch. Levels 1 to 10 reach index 3 of positions, 6 of cartrucks, 10 of barriers and
/// radar, 13 of arrows and 8 of cngpumps. Levels 11 to 20 reach index 11 of positions, but only
/// index 6 of barriers, radar and cngpumps.
/// </summary>
public class pumps : MonoBehaviour{
    /// <summary>
    /// Only Start switches these. Levels 1 to 10 set indices 0 to 8, and levels 11 to 20 set only 0
    /// to 6, leaving 7 and 8 as the scene saved them. Levels 3 to 6 turn every listed pump off, and
    /// the other levels turn on one or two, for example 1 and 2 in level 8.
    /// </summary>
    public GameObject[] cngpumps;
    /// <summary>
    /// Awake switches these for every handled level, and at most one entry is turned on per level.
    /// Levels 3, 4 and 7 to 10 turn all of indices 0 to 3 off. Levels 11 to 20 also reach indices 4
    /// to 11, so the array needs twelve entries for those levels.
    /// </summary>
    public GameObject[] positions;
    /// <summary>
    /// Only limokliy fills this, and only level 2 runs limokliy. Afterwards it still refers to the
    /// object that was just deactivated; in every other level it stays null.
    /// </summary>
    private GameObject lim;
    /// <summary>
    /// Awake switches these. Levels 1 to 10 set indices 0 to 10, and levels 11 to 20 set 0 to 6. In
    /// most levels the off entries are a run starting at index 0. Level 1, for example, turns 0 to
    /// 5 off and 6 to 10 on, while level 3 turns only index 1 off.
    /// </summary>
    public GameObject[] barriers;
    /// <summary>
    /// Awake switches these, and each level branch turns on exactly one of the entries it sets, for
    /// example index 8 in level 3 and index 10 in level 4. Levels 11 to 20 set only indices 0 to 6,
    /// so entries 7 to 10 keep their scene state there.
    /// </summary>
    public GameObject[] radar;
    /// <summary>
    /// Only levels 1 to 10 switch these, using indices 0 to 6 with at most one turned on. Levels 5,
    /// 6, 9 and 10 turn all of them off. Levels 11 to 20 leave every entry as the scene has it.
    /// </summary>
    public GameObject[] cartrucks;
    /// <summary>
    /// Only levels 1 to 10 switch these, using indices 0 to 13. Most of those levels turn exactly
    /// one on; level 4 turns all of them off, and level 10 turns on two, 9 and 13. Levels 11 to 20
    /// never touch this array.
    /// </summary>
    public GameObject[] arrows;

    /// <summary>
    /// A chain of if/else tests on levelselection.counter picks at most one branch. A value outside
    /// 1 to 20, such as 0 or 21, matches nothing and leaves every object in its scene state. Each
    /// branch writes an explicit true or false to every index it covers, so the outcome for those
    /// indices does not depend on how they were saved in the scene. Unity calls Awake even when
    /// this component is disabled, as long as its GameObject is active.
    /// </summary>
    void Awake(){
      // Level 1 shows cartrucks entry 0 and position 0, hides the other cartrucks entries and
      // positions, and sets the barrier, radar and arrow entries below.
      if(levelselection.counter == 1){
            cartrucks[0].SetActive(true);
            cartrucks[1].SetActive(false);
            cartrucks[2].SetActive(false);
            cartrucks[3].SetActive(false);
            cartrucks[4].SetActive(false);
            cartrucks[5].SetActive(false);
            cartrucks[6].SetActive(false);

            positions[0].SetActive(true);
            positions[1].SetActive(false);
            positions[2].SetActive(false);
            positions[3].SetActive(false);

            // Barriers 0 to 5 off and 6 to 10 on; level 8 uses this same barrier pattern.
            barriers[0].SetActive(false);
            barriers[1].SetActive(false);
            barriers[2].SetActive(false);
            barriers[3].SetActive(false);
            barriers[4].SetActive(false);
            barriers[5].SetActive(false);
            barriers[6].SetActive(true);
            barriers[7].SetActive(true);
            barriers[8].SetActive(true);
            barriers[9].SetActive(true);
            barriers[10].SetActive(true);

            // Radar 1 is the one shown here, and levels 2, 9, 13, 16, 19 and 20 show the same
            // radar entry.
            radar[0].SetActive(false);
            radar[1].SetActive(true);
            radar[2].SetActive(false);
            radar[3].SetActive(false);
            radar[4].SetActive(false);
            radar[5].SetActive(false);
            radar[6].SetActive(false);
            radar[7].SetActive(false);
            radar[8].SetActive(false);
            radar[9].SetActive(false);
            radar[10].SetActive(false);

           // Arrow 0 alone is shown, the same as in levels 2 and 3.
           arrows[0].SetActive(true);
            arrows[1].SetActive(false);
            arrows[2].SetActive(false);
            arrows[3].SetActive(false);
            arrows[4].SetActive(false);
            arrows[5].SetActive(false);
            arrows[6].SetActive(false);
            arrows[7].SetActive(false);
            arrows[8].SetActive(false);
            arrows[9].SetActive(false);
            arrows[10].SetActive(false);
            arrows[11].SetActive(false);
            arrows[12].SetActive(false);
            arrows[13].SetActive(false);

        }
        else if (levelselection.counter == 2)

        {
            // Level 2 differs from level 1 in a few ways. It shows position 1 instead of 0 and
            // cartrucks entry 2 instead of 0, and it hides only barriers 0 to 3, so barriers 4 and
            // 5 come on. Radar 1 and arrow 0 stay as in level 1.
            positions[0].SetActive(false);
            positions[1].SetActive(true);
            positions[2].SetActive(false);
            positions[3].SetActive(false);

            cartrucks[0].SetActive(false);
            cartrucks[1].SetActive(false);
            cartrucks[2].SetActive(true);
            cartrucks[3].SetActive(false);
            cartrucks[4].SetActive(false);
            cartrucks[5].SetActive(false);
            cartrucks[6].SetActive(false);
        


            barriers[0].SetActive(false);
            barriers[1].SetActive(false);
            barriers[2].SetActive(false);
            barriers[3].SetActive(false);
            barriers[4].SetActive(true);
            barriers[5].SetActive(true);
            barriers[6].SetActive(true);
            barriers[7].SetActive(true);
            barriers[8].SetActive(true);
            barriers[9].SetActive(true);
            barriers[10].SetActive(true);

            radar[0].SetActive(false);
            radar[1].SetActive(true);
            radar[2].SetActive(false);
            radar[3].SetActive(false);
            radar[4].SetActive(false);
            radar[5].SetActive(false);
            radar[6].SetActive(false);
            radar[7].SetActive(false);
            radar[8].SetActive(false);
            radar[9].SetActive(false);
            radar[10].SetActive(false);

        arrows[0].SetActive(true);
            arrows[1].SetActive(false);
            arrows[2].SetActive(false);
            arrows[3].SetActive(false);
            arrows[4].SetActive(false);
            arrows[5].SetActive(false);
            arrows[6].SetActive(false);
            arrows[7].SetActive(false);
            arrows[8].SetActive(false);
            arrows[9].SetActive(false);
            arrows[10].SetActive(false);
            arrows[11].SetActive(false);
            arrows[12].SetActive(false);
            arrows[13].SetActive(false);

        }
        else if (levelselection.counter == 3)
        {            positions[0].SetActive(false);
            // Level 3 shows no position marker at all and shows cartrucks entry 3. It hides only
            // barrier 1 of the eleven and shows radar 8 and arrow 0.
            positions[1].SetActive(false);
            positions[2].SetActive(false);
            positions[3].SetActive(false);

            cartrucks[0].SetActive(false);
            cartrucks[1].SetActive(false);
            cartrucks[2].SetActive(false);
            cartrucks[3].SetActive(true);
            cartrucks[4].SetActive(false);
            cartrucks[5].SetActive(false);
            cartrucks[6].SetActive(false);

            barriers[0].SetActive(true);
            barriers[1].SetActive(false);
            barriers[2].SetActive(true);
            barriers[3].SetActive(true);
            barriers[4].SetActive(true);
            barriers[5].SetActive(true);
            barriers[6].SetActive(true);
            barriers[7].SetActive(true);
            barriers[8].SetActive(true);
            barriers[9].SetActive(true);
            barriers[10].SetActive(true);

            radar[0].SetActive(false);
            radar[1].SetActive(false);
            radar[2].SetActive(false);
            radar[3].SetActive(false);
            radar[4].SetActive(false);
            radar[5].SetActive(false);
            radar[6].SetActive(false);
            radar[7].SetActive(false);
            radar[8].SetActive(true);
            radar[9].SetActive(false);
            radar[10].SetActive(false);

             arrows[0].SetActive(true);
            arrows[1].SetActive(false);
            arrows[2].SetActive(false);
            arrows[3].SetActive(false);
            arrows[4].SetActive(false);
            arrows[5].SetActive(false);
            arrows[6].SetActive(false);
            arrows[7].SetActive(false);
            arrows[8].SetActive(false);
            arrows[9].SetActive(false);
            arrows[10].SetActive(false);
            arrows[11].SetActive(false);
            arrows[12].SetActive(false);
            arrows[13].SetActive(false);


        }
        else if (levelselection.counter == 4)
        {
            // Level 4 hides every position marker and every arrow, shows cartrucks entry 4 and
            // hides barriers 0 and 1. It shows radar 10, the highest radar index any branch uses.
            positions[0].SetActive(false);
            positions[1].SetActive(false);
            positions[2].SetActive(false);
            positions[3].SetActive(false);

            cartrucks[0].SetActive(false);
            cartrucks[1].SetActive(false);
            cartrucks[2].SetActive(false);
            cartrucks[3].SetActive(false);
            cartrucks[4].SetActive(true);
            cartrucks[5].SetActive(false);
            cartrucks[6].SetActive(false);

                barriers[0].SetActive(false);
            barriers[1].SetActive(false);
            barriers[2].SetActive(true);
            barriers[3].SetActive(true);
            barriers[4].SetActive(true);
            barriers[5].SetActive(true);
            barriers[6].SetActive(true);
            barriers[7].SetActive(true);
            barriers[8].SetActive(true);
            barriers[9].SetActive(true);
            barriers[10].SetActive(true);

            radar[0].SetActive(false);
            radar[1].SetActive(false);
            radar[2].SetActive(false);
            radar[3].SetActive(false);
            radar[4].SetActive(false);
            radar[5].SetActive(false);
            radar[6].SetActive(false);
            radar[7].SetActive(false);
            radar[8].SetActive(false);
            radar[9].SetActive(false);
            radar[10].SetActive(true);

             arrows[0].SetActive(false);
            arrows[1].SetActive(false);
            arrows[2].SetActive(false);
            arrows[3].SetActive(false);
            arrows[4].SetActive(false);
            arrows[5].SetActive(false);
            arrows[6].SetActive(false);
            arrows[7].SetActive(false);
            arrows[8].SetActive(false);
            arrows[9].SetActive(false);
            arrows[10].SetActive(false);
            arrows[11].SetActive(false);
            arrows[12].SetActive(false);
            arrows[13].SetActive(false);

        }
         else if (levelselection.counter == 5)
        {
// Level 5 shows position 2, hides all seven cartrucks entries and hides barriers 0 to 2. It shows
// radar 2 and arrow 4.
positions[0].SetActive(false);
            positions[1].SetActive(false);
            positions[2].SetActive(true);
            positions[3].SetActive(false);

            cartrucks[0].SetActive(false);
            cartrucks[1].SetActive(false);
            cartrucks[2].SetActive(false);
            cartrucks[3].SetActive(false);
            cartrucks[4].SetActive(false);
            cartrucks[5].SetActive(false);
            cartrucks[6].SetActive(false);

                barriers[0].SetActive(false);
            barriers[1].SetActive(false);
            barriers[2].SetActive(false);
            barriers[3].SetActive(true);
            barriers[4].SetActive(true);
            barriers[5].SetActive(true);
            barriers[6].SetActive(true);
            barriers[7].SetActive(true);
            barriers[8].SetActive(true);
            barriers[9].SetActive(true);
            barriers[10].SetActive(true);


            radar[0].SetActive(false);
            radar[1].SetActive(false);
            radar[2].SetActive(true);
            radar[3].SetActive(false);
            radar[4].SetActive(false);
            radar[5].SetActive(false);
            radar[6].SetActive(false);
            radar[7].SetActive(false);
            radar[8].SetActive(false);
            radar[9].SetActive(false);
            radar[10].SetActive(false);

             arrows[0].SetActive(false);
            arrows[1].SetActive(false);
            arrows[2].SetActive(false);
            arrows[3].SetActive(false);
            arrows[4].SetActive(true);
            arrows[5].SetActive(false);
            arrows[6].SetActive(false);
            arrows[7].SetActive(false);
            arrows[8].SetActive(false);
            arrows[9].SetActive(false);
            arrows[10].SetActive(false);
            arrows[11].SetActive(false);
            arrows[12].SetActive(false);
            arrows[13].SetActive(false);


        }
        else if (levelselection.counter == 6)
        {
            // Level 6 shows position 3 and, like level 5, hides every cartrucks entry. Barriers 0
            // to 3 are hidden, and radar 3 and arrow 5 are shown.
            positions[0].SetActive(false);
            positions[1].SetActive(false);
            positions[2].SetActive(false);
            positions[3].SetActive(true);

            cartrucks[0].SetActive(false);
            cartrucks[1].SetActive(false);
            cartrucks[2].SetActive(false);
            cartrucks[3].SetActive(false);
            cartrucks[4].SetActive(false);
            cartrucks[5].SetActive(false);
            cartrucks[6].SetActive(false);


            barriers[0].SetActive(false);
            barriers[1].SetActive(false);
            barriers[2].SetActive(false);
            barriers[3].SetActive(false);
            barriers[4].SetActive(true);
            barriers[5].SetActive(true);
            barriers[6].SetActive(true);
            barriers[7].SetActive(true);
            barriers[8].SetActive(true);
            barriers[9].SetActive(true);
            barriers[10].SetActive(true);

            radar[0].SetActive(false);
            radar[1].SetActive(false);
            radar[2].SetActive(false);
            radar[3].SetActive(true);
            radar[4].SetActive(false);
            radar[5].SetActive(false);
            radar[6].SetActive(false);
            radar[7].SetActive(false);
            radar[8].SetActive(false);
            radar[9].SetActive(false);
            radar[10].SetActive(false);

             arrows[0].SetActive(false);
            arrows[1].SetActive(false);
            arrows[2].SetActive(false);
            arrows[3].SetActive(false);
            arrows[4].SetActive(false);
            arrows[5].SetActive(true);
            arrows[6].SetActive(false);
            arrows[7].SetActive(false);
            arrows[8].SetActive(false);
            arrows[9].SetActive(false);
            arrows[10].SetActive(false);
            arrows[11].SetActive(false);
            arrows[12].SetActive(false);
            arrows[13].SetActive(false);

        }
        else if (levelselection.counter == 7)
        {
// Level 7 hides all positions and shows cartrucks entry 5. It hides barriers 0, 1, 3 and 4 while 2
// and 5 to 10 stay on, so the off set is not an unbroken run from index 0. Radar 4 and arrow 6 are
// shown.
positions[0].SetActive(false);
            positions[1].SetActive(false);
            positions[2].SetActive(false);
            positions[3].SetActive(false);

            cartrucks[0].SetActive(false);
            cartrucks[1].SetActive(false);
            cartrucks[2].SetActive(false);
            cartrucks[3].SetActive(false);
            cartrucks[4].SetActive(false);
            cartrucks[5].SetActive(true);
            cartrucks[6].SetActive(false);

                barriers[0].SetActive(false);
            barriers[1].SetActive(false);
            barriers[2].SetActive(true);
            barriers[3].SetActive(false);
            barriers[4].SetActive(false);
            barriers[5].SetActive(true);
            barriers[6].SetActive(true);
            barriers[7].SetActive(true);
            barriers[8].SetActive(true);
            barriers[9].SetActive(true);
            barriers[10].SetActive(true);

            radar[0].SetActive(false);
            radar[1].SetActive(false);
            radar[2].SetActive(false);
            radar[3].SetActive(false);
            radar[4].SetActive(true);
            radar[5].SetActive(false);
            radar[6].SetActive(false);
            radar[7].SetActive(false);
            radar[8].SetActive(false);
            radar[9].SetActive(false);
            radar[10].SetActive(false);

             arrows[0].SetActive(false);
            arrows[1].SetActive(false);
            arrows[2].SetActive(false);
            arrows[3].SetActive(false);
            arrows[4].SetActive(false);
            arrows[5].SetActive(false);
            arrows[6].SetActive(true);
            arrows[7].SetActive(false);
            arrows[8].SetActive(false);
            arrows[9].SetActive(false);
            arrows[10].SetActive(false);
            arrows[11].SetActive(false);
            arrows[12].SetActive(false);
            arrows[13].SetActive(false);


        }
        else if (levelselection.counter == 8)
        {
// Level 8 hides all positions, shows cartrucks entry 6 and hides barriers 0 to 5. It shows radar 5
// and arrow 7.
positions[0].SetActive(false);
            positions[1].SetActive(false);
            positions[2].SetActive(false);
            positions[3].SetActive(false);
            
            cartrucks[0].SetActive(false);
            cartrucks[1].SetActive(false);
            cartrucks[2].SetActive(false);
            cartrucks[3].SetActive(false);
            cartrucks[4].SetActive(false);
            cartrucks[5].SetActive(false);
            cartrucks[6].SetActive(true);

                barriers[0].SetActive(false);
            barriers[1].SetActive(false);
            barriers[2].SetActive(false);
            barriers[3].SetActive(false);
            barriers[4].SetActive(false);
            barriers[5].SetActive(false);
            barriers[6].SetActive(true);
            barriers[7].SetActive(true);
            barriers[8].SetActive(true);
            barriers[9].SetActive(true);
            barriers[10].SetActive(true);

            radar[0].SetActive(false);
            radar[1].SetActive(false);
            radar[2].SetActive(false);
            radar[3].SetActive(false);
            radar[4].SetActive(false);
            radar[5].SetActive(true);
            radar[6].SetActive(false);
            radar[7].SetActive(false);
            radar[8].SetActive(false);
            radar[9].SetActive(false);
            radar[10].SetActive(false);

             arrows[0].SetActive(false);
            arrows[1].SetActive(false);
            arrows[2].SetActive(false);
            arrows[3].SetActive(false);
            arrows[4].SetActive(false);
            arrows[5].SetActive(false);
            arrows[6].SetActive(false);
            arrows[7].SetActive(true);
            arrows[8].SetActive(false);
            arrows[9].SetActive(false);
            arrows[10].SetActive(false);
            arrows[11].SetActive(false);
            arrows[12].SetActive(false);
            arrows[13].SetActive(false);

        }
        else if (levelselection.counter == 9)
        {

            // Level 9 hides every position and cartrucks entry and hides barriers 0 to 4. It shows
            // radar 1 and arrow 8.
            positions[0].SetActive(false);
            positions[1].SetActive(false);
            positions[2].SetActive(false);
            positions[3].SetActive(false);

            cartrucks[0].SetActive(false);
            cartrucks[1].SetActive(false);
            cartrucks[2].SetActive(false);
            cartrucks[3].SetActive(false);
            cartrucks[4].SetActive(false);
            cartrucks[5].SetActive(false);
            cartrucks[6].SetActive(false);

                barriers[0].SetActive(false);
            barriers[1].SetActive(false);
            barriers[2].SetActive(false);
            barriers[3].SetActive(false);
            barriers[4].SetActive(false);
            barriers[5].SetActive(true);
            barriers[6].SetActive(true);
            barriers[7].SetActive(true);
            barriers[8].SetActive(true);
            barriers[9].SetActive(true);
            barriers[10].SetActive(true);

            radar[0].SetActive(false);
            radar[1].SetActive(true);
            radar[2].SetActive(false);
            radar[3].SetActive(false);
            radar[4].SetActive(false);
            radar[5].SetActive(false);
            radar[6].SetActive(false);
            radar[7].SetActive(false);
            radar[8].SetActive(false);
            radar[9].SetActive(false);
            radar[10].SetActive(false);

             arrows[0].SetActive(false);
            arrows[1].SetActive(false);
            arrows[2].SetActive(false);
            arrows[3].SetActive(false);
            arrows[4].SetActive(false);
            arrows[5].SetActive(false);
            arrows[6].SetActive(false);
            arrows[7].SetActive(false);
            arrows[8].SetActive(true);
            arrows[9].SetActive(false);
            arrows[10].SetActive(false);
            arrows[11].SetActive(false);
            arrows[12].SetActive(false);
            arrows[13].SetActive(false);

        }
        else if (levelselection.counter == 10)
        {
// Level 10 hides every position and cartrucks entry, and hides barriers 0 to 5 plus 7, leaving 6
// and 8 to 10 on. It is the only level that shows two arrows, 9 and 13, and it shows radar 7.
positions[0].SetActive(false);
            positions[1].SetActive(false);
            positions[2].SetActive(false);
            positions[3].SetActive(false);

            cartrucks[0].SetActive(false);
            cartrucks[1].SetActive(false);
            cartrucks[2].SetActive(false);
            cartrucks[3].SetActive(false);
            cartrucks[4].SetActive(false);
            cartrucks[5].SetActive(false);
            cartrucks[6].SetActive(false);

                barriers[0].SetActive(false);
            barriers[1].SetActive(false);
            barriers[2].SetActive(false);
            barriers[3].SetActive(false);
            barriers[4].SetActive(false);
            barriers[5].SetActive(false);
            barriers[6].SetActive(true);
            barriers[7].SetActive(false);
            barriers[8].SetActive(true);
            barriers[9].SetActive(true);
            barriers[10].SetActive(true);

            radar[0].SetActive(false);
            radar[1].SetActive(false);
            radar[2].SetActive(false);
            radar[3].SetActive(false);
            radar[4].SetActive(false);
            radar[5].SetActive(false);
            radar[6].SetActive(false);
            radar[7].SetActive(true);
            radar[8].SetActive(false);
            radar[9].SetActive(false);
            radar[10].SetActive(false);

             arrows[0].SetActive(false);
            arrows[1].SetActive(false);
            arrows[2].SetActive(false);
            arrows[3].SetActive(false);
            arrows[4].SetActive(false);
            arrows[5].SetActive(false);
            arrows[6].SetActive(false);
            arrows[7].SetActive(false);
            arrows[8].SetActive(false);
            arrows[9].SetActive(true);
            arrows[10].SetActive(false);
            arrows[11].SetActive(false);
            arrows[12].SetActive(false);
            arrows[13].SetActive(true);


        }
        else if (levelselection.counter == 11)
        {
// From level 11 on, the branches use a different index range: positions 0 to 11, barriers and
// radar 0 to 6, and no cartrucks or arrows calls. Those two arrays and the higher barrier and
// radar indices keep whatever state the scene saved. Level 11 shows position 9, hides only barrier
// 5 and shows radar 5.
positions[0].SetActive(false);
            positions[1].SetActive(false);
            positions[2].SetActive(false);
            positions[3].SetActive(false);
            positions[4].SetActive(false);
            positions[5].SetActive(false);
            positions[6].SetActive(false);
            positions[7].SetActive(false);
            positions[8].SetActive(false);
            positions[9].SetActive(true);
            positions[10].SetActive(false);
            positions[11].SetActive(false);

            barriers[0].SetActive(true);
            barriers[1].SetActive(true);
            barriers[2].SetActive(true);
            barriers[3].SetActive(true);
            barriers[4].SetActive(true);
            barriers[5].SetActive(false);
            barriers[6].SetActive(true);

            radar[0].SetActive(false);
            radar[1].SetActive(false);
            radar[2].SetActive(false);
            radar[3].SetActive(false);
            radar[4].SetActive(false);
            radar[5].SetActive(true);
            radar[6].SetActive(false);

        }
        else if (levelselection.counter == 12)
        {
// Level 12 shows position 11, the last index, hides only barrier 6 and shows radar 6.
positions[0].SetActive(false);
            positions[1].SetActive(false);
            positions[2].SetActive(false);
            positions[3].SetActive(false);
            positions[4].SetActive(false);
            positions[5].SetActive(false);
            positions[6].SetActive(false);
            positions[7].SetActive(false);
            positions[8].SetActive(false);
            positions[9].SetActive(false);
            positions[10].SetActive(false);
            positions[11].SetActive(true);

            barriers[0].SetActive(true);
            barriers[1].SetActive(true);
            barriers[2].SetActive(true);
            barriers[3].SetActive(true);
            barriers[4].SetActive(true);
            barriers[5].SetActive(true);
            barriers[6].SetActive(false);

            radar[0].SetActive(false);
            radar[1].SetActive(false);
            radar[2].SetActive(false);
            radar[3].SetActive(false);
            radar[4].SetActive(false);
            radar[5].SetActive(false);
            radar[6].SetActive(true);

        }
        else if (levelselection.counter == 13) {
            // Level 13
            positions[0].SetActive(false);
            // Levels 13, 16, 19 and 20 set these three arrays the same way: position 2, every
            // barrier but 1, and radar 1. Only the pumps chosen in Start tell them apart.
            positions[1].SetActive(false);
            positions[2].SetActive(true);
            positions[3].SetActive(false);
            positions[4].SetActive(false);
            positions[5].SetActive(false);
            positions[6].SetActive(false);
            positions[7].SetActive(false);
            positions[8].SetActive(false);
            positions[9].SetActive(false);
            positions[10].SetActive(false);
            positions[11].SetActive(false);

            barriers[0].SetActive(true);
            barriers[1].SetActive(false);
            barriers[2].SetActive(true);
            barriers[3].SetActive(true);
            barriers[4].SetActive(true);
            barriers[5].SetActive(true);
            barriers[6].SetActive(true);

            radar[0].SetActive(false);
            radar[1].SetActive(true);
            radar[2].SetActive(false);
            radar[3].SetActive(false);
            radar[4].SetActive(false);
            radar[5].SetActive(false);
            radar[6].SetActive(false);
        }
        else if (levelselection.counter == 14) {
            // Level 14
            positions[0].SetActive(false);
            // Level 14 matches level 17 here: position 4 shown, barrier 2 alone hidden, radar 2
            // shown.
            positions[1].SetActive(false);
            positions[2].SetActive(false);
            positions[3].SetActive(false);
            positions[4].SetActive(true);
            positions[5].SetActive(false);
            positions[6].SetActive(false);
            positions[7].SetActive(false);
            positions[8].SetActive(false);
            positions[9].SetActive(false);
            positions[10].SetActive(false);
            positions[11].SetActive(false);

            barriers[0].SetActive(true);
            barriers[1].SetActive(true);
            barriers[2].SetActive(false);
            barriers[3].SetActive(true);
            barriers[4].SetActive(true);
            barriers[5].SetActive(true);
            barriers[6].SetActive(true);

            radar[0].SetActive(false);
            radar[1].SetActive(false);
            radar[2].SetActive(true);
            radar[3].SetActive(false);
            radar[4].SetActive(false);
            radar[5].SetActive(false);
            radar[6].SetActive(false);
        }
        else if (levelselection.counter == 15) {
            // Level 15
            positions[0].SetActive(false);
            // Level 15 matches level 18 here: position 6 shown, barrier 3 alone hidden, radar 3
            // shown.
            positions[1].SetActive(false);
            positions[2].SetActive(false);
            positions[3].SetActive(false);
            positions[4].SetActive(false);
            positions[5].SetActive(false);
            positions[6].SetActive(true);
            positions[7].SetActive(false);
            positions[8].SetActive(false);
            positions[9].SetActive(false);
            positions[10].SetActive(false);
            positions[11].SetActive(false);

            barriers[0].SetActive(true);
            barriers[1].SetActive(true);
            barriers[2].SetActive(true);
            barriers[3].SetActive(false);
            barriers[4].SetActive(true);
            barriers[5].SetActive(true);
            barriers[6].SetActive(true);

            radar[0].SetActive(false);
            radar[1].SetActive(false);
            radar[2].SetActive(false);
            radar[3].SetActive(true);
            radar[4].SetActive(false);
            radar[5].SetActive(false);
            radar[6].SetActive(false);
        }
        else if (levelselection.counter == 16) {
            // Level 16
            positions[0].SetActive(false);
            // Same layout as level 13, and Start also shows the same pumps, 1 and 3, so levels 13
            // and 16 load into the same object states.
            positions[1].SetActive(false);
            positions[2].SetActive(true);
            positions[3].SetActive(false);
            positions[4].SetActive(false);
            positions[5].SetActive(false);
            positions[6].SetActive(false);
            positions[7].SetActive(false);
            positions[8].SetActive(false);
            positions[9].SetActive(false);
            positions[10].SetActive(false);
            positions[11].SetActive(false);

            barriers[0].SetActive(true);
            barriers[1].SetActive(false);
            barriers[2].SetActive(true);
            barriers[3].SetActive(true);
            barriers[4].SetActive(true);
            barriers[5].SetActive(true);
            barriers[6].SetActive(true);

            radar[0].SetActive(false);
            radar[1].SetActive(true);
            radar[2].SetActive(false);
            radar[3].SetActive(false);
            radar[4].SetActive(false);
            radar[5].SetActive(false);
            radar[6].SetActive(false);
        }
        else if (levelselection.counter == 17) {
            // Level 17
            positions[0].SetActive(false);
            // Same layout as level 14, and Start also gives it the same pumps, 2 and 5.
            positions[1].SetActive(false);
            positions[2].SetActive(false);
            positions[3].SetActive(false);
            positions[4].SetActive(true);
            positions[5].SetActive(false);
            positions[6].SetActive(false);
            positions[7].SetActive(false);
            positions[8].SetActive(false);
            positions[9].SetActive(false);
            positions[10].SetActive(false);
            positions[11].SetActive(false);

            barriers[0].SetActive(true);
            barriers[1].SetActive(true);
            barriers[2].SetActive(false);
            barriers[3].SetActive(true);
            barriers[4].SetActive(true);
            barriers[5].SetActive(true);
            barriers[6].SetActive(true);

            radar[0].SetActive(false);
            radar[1].SetActive(false);
            radar[2].SetActive(true);
            radar[3].SetActive(false);
            radar[4].SetActive(false);
            radar[5].SetActive(false);
            radar[6].SetActive(false);
        }
        else if (levelselection.counter == 18) {
            // Level 18
            positions[0].SetActive(false);
            // Same layout as level 15, and Start also gives it the same pumps, 3 and 6.
            positions[1].SetActive(false);
            positions[2].SetActive(false);
            positions[3].SetActive(false);
            positions[4].SetActive(false);
            positions[5].SetActive(false);
            positions[6].SetActive(true);
            positions[7].SetActive(false);
            positions[8].SetActive(false);
            positions[9].SetActive(false);
            positions[10].SetActive(false);
            positions[11].SetActive(false);

            barriers[0].SetActive(true);
            barriers[1].SetActive(true);
            barriers[2].SetActive(true);
            barriers[3].SetActive(false);
            barriers[4].SetActive(true);
            barriers[5].SetActive(true);
            barriers[6].SetActive(true);

            radar[0].SetActive(false);
            radar[1].SetActive(false);
            radar[2].SetActive(false);
            radar[3].SetActive(true);
            radar[4].SetActive(false);
            radar[5].SetActive(false);
            radar[6].SetActive(false);
        }
        else if (levelselection.counter == 19) {
            // Level 19
            positions[0].SetActive(false);
            // Same layout as level 13; only Start's choice of pumps, 1 and 5, sets it apart.
            positions[1].SetActive(false);
            positions[2].SetActive(true);
            positions[3].SetActive(false);
            positions[4].SetActive(false);
            positions[5].SetActive(false);
            positions[6].SetActive(false);
            positions[7].SetActive(false);
            positions[8].SetActive(false);
            positions[9].SetActive(false);
            positions[10].SetActive(false);
            positions[11].SetActive(false);

            barriers[0].SetActive(true);
            barriers[1].SetActive(false);
            barriers[2].SetActive(true);
            barriers[3].SetActive(true);
            barriers[4].SetActive(true);
            barriers[5].SetActive(true);
            barriers[6].SetActive(true);

            radar[0].SetActive(false);
            radar[1].SetActive(true);
            radar[2].SetActive(false);
            radar[3].SetActive(false);
            radar[4].SetActive(false);
            radar[5].SetActive(false);
            radar[6].SetActive(false);
        }
        else if (levelselection.counter == 20) {
            // Level 20
            positions[0].SetActive(false);
            // Same layout as levels 13 and 19; Start shows pumps 1 and 6 for this level.
            positions[1].SetActive(false);
            positions[2].SetActive(true);
            positions[3].SetActive(false);
            positions[4].SetActive(false);
            positions[5].SetActive(false);
            positions[6].SetActive(false);
            positions[7].SetActive(false);
            positions[8].SetActive(false);
            positions[9].SetActive(false);
            positions[10].SetActive(false);
            positions[11].SetActive(false);

            barriers[0].SetActive(true);
            barriers[1].SetActive(false);
            barriers[2].SetActive(true);
            barriers[3].SetActive(true);
            barriers[4].SetActive(true);
            barriers[5].SetActive(true);
            barriers[6].SetActive(true);

            radar[0].SetActive(false);
            radar[1].SetActive(true);
            radar[2].SetActive(false);
            radar[3].SetActive(false);
            radar[4].SetActive(false);
            radar[5].SetActive(false);
            radar[6].SetActive(false);
        }



    }

// Is Called At Start Of the Level-------------------------------------------------------------------------//                                     

void Start(){

  // Unity runs Start only if this component is enabled, and for objects present at load it runs
  // after every Awake. The pump states are therefore applied on top of the layout Awake already
  // chose. The same if/else shape applies: at most one branch runs, and nothing happens for a
  // counter outside 1 to 20.
  if(levelselection.counter == 1){
        // Level 1 shows only pump 1 of the nine.
        cngpumps[0].SetActive(false);
        cngpumps[1].SetActive(true);
        cngpumps[2].SetActive(false);
        cngpumps[3].SetActive(false);
        cngpumps[4].SetActive(false);
        cngpumps[5].SetActive(false);
        cngpumps[6].SetActive(false);
        cngpumps[7].SetActive(false);
        cngpumps[8].SetActive(false);
}else if(levelselection.counter == 2) {
    // Invoke finds limokliy by this name string, so renaming the method without changing the
    // string stops the call. The call runs about 0.05 seconds of scaled game time later rather
    // than now, so a Time.timeScale of 0 holds it back until time runs again.
    Invoke("limokliy",0.05f);

// Level 2 sets the same pumps as level 1, pump 1 only. These calls run immediately, before the
// scheduled limokliy call fires.
cngpumps[0].SetActive(false);
        cngpumps[1].SetActive(true);
        cngpumps[2].SetActive(false);
        cngpumps[3].SetActive(false);
        cngpumps[4].SetActive(false);
        cngpumps[5].SetActive(false);
        cngpumps[6].SetActive(false);
        cngpumps[7].SetActive(false);
        cngpumps[8].SetActive(false);
 


    }else if(levelselection.counter == 3){

        // Levels 3 to 6 hide all nine pumps.
        cngpumps[0].SetActive(false);
        cngpumps[1].SetActive(false);
        cngpumps[2].SetActive(false);
        cngpumps[3].SetActive(false);
        cngpumps[4].SetActive(false);
        cngpumps[5].SetActive(false);
        cngpumps[6].SetActive(false);
       cngpumps[7].SetActive(false);
        cngpumps[8].SetActive(false);

    }else if(levelselection.counter == 4){

        // Same as level 3: every one of the nine pumps is hidden.
        cngpumps[0].SetActive(false);
        cngpumps[1].SetActive(false);
        cngpumps[2].SetActive(false);
        cngpumps[3].SetActive(false);
        cngpumps[4].SetActive(false);
        cngpumps[5].SetActive(false);
        cngpumps[6].SetActive(false);
        cngpumps[7].SetActive(false);
        cngpumps[8].SetActive(false);

    }else if(levelselection.counter == 5)
    {

        // Again all nine pumps are hidden, as in levels 3 and 4.
        cngpumps[0].SetActive(false);
        cngpumps[1].SetActive(false);
        cngpumps[2].SetActive(false);
        cngpumps[3].SetActive(false);
        cngpumps[4].SetActive(false);
        cngpumps[5].SetActive(false);
        cngpumps[6].SetActive(false);
        cngpumps[7].SetActive(false);
        cngpumps[8].SetActive(false);

    }else if(levelselection.counter == 6)
    {
        // This is the fourth level in a row with all nine pumps hidden.
        cngpumps[0].SetActive(false);
        cngpumps[1].SetActive(false);
        cngpumps[2].SetActive(false);
        cngpumps[3].SetActive(false);
        cngpumps[4].SetActive(false);
        cngpumps[5].SetActive(false);
        cngpumps[6].SetActive(false);
        cngpumps[7].SetActive(false);
        cngpumps[8].SetActive(false);
    }else if(levelselection.counter == 7)
    {

         // Level 7 goes back to the single pump 1 used by levels 1 and 2.
         cngpumps[0].SetActive(false);
        cngpumps[1].SetActive(true);
        cngpumps[2].SetActive(false);
        cngpumps[3].SetActive(false);
        cngpumps[4].SetActive(false);
        cngpumps[5].SetActive(false);
        cngpumps[6].SetActive(false);
        cngpumps[7].SetActive(false);
        cngpumps[8].SetActive(false);
    }else if(levelselection.counter == 8)
    {
        // Level 8 is the first level to show two pumps, 1 and 2.
        cngpumps[0].SetActive(false);
        cngpumps[1].SetActive(true);
        cngpumps[2].SetActive(true);
        cngpumps[3].SetActive(false);
        cngpumps[4].SetActive(false);
        cngpumps[5].SetActive(false);
        cngpumps[6].SetActive(false);
        cngpumps[7].SetActive(false);
        cngpumps[8].SetActive(false);
    }else if(levelselection.counter == 9)
    {

        // Level 9 shows pumps 4 and 5 and hides the other seven.
        cngpumps[0].SetActive(false);
        cngpumps[1].SetActive(false);
        cngpumps[2].SetActive(false);
        cngpumps[3].SetActive(false);
        cngpumps[4].SetActive(true);
        cngpumps[5].SetActive(true);
        cngpumps[6].SetActive(false);
        cngpumps[7].SetActive(false);
        cngpumps[8].SetActive(false);


    }else if(levelselection.counter == 10)
    {

        // Level 10 shows pumps 5 and 6 and hides the other seven.
        cngpumps[0].SetActive(false);
        cngpumps[1].SetActive(false);
        cngpumps[2].SetActive(false);
        cngpumps[3].SetActive(false);
        cngpumps[4].SetActive(false);
        cngpumps[5].SetActive(true);
        cngpumps[6].SetActive(true);
        cngpumps[7].SetActive(false);
        cngpumps[8].SetActive(false);

    }else if (levelselection.counter == 11)
    {
        // Level 11 sets only indices 0 to 6 and shows 4 and 5, like level 9. From this level on,
        // pumps 7 and 8 are not touched and keep their scene state.
        cngpumps[0].SetActive(false);
        cngpumps[1].SetActive(false);
        cngpumps[2].SetActive(false);
        cngpumps[3].SetActive(false);
        cngpumps[4].SetActive(true);
        cngpumps[5].SetActive(true);
        cngpumps[6].SetActive(false);


    }else if (levelselection.counter == 12)
    {
        // Level 12 shows pumps 5 and 6, like level 10.
        cngpumps[0].SetActive(false);
        cngpumps[1].SetActive(false);
        cngpumps[2].SetActive(false);
        cngpumps[3].SetActive(false);
        cngpumps[4].SetActive(false);
        cngpumps[5].SetActive(true);
        cngpumps[6].SetActive(true);
    }
    else if (levelselection.counter == 13) { // Level #13
        // Levels 13 to 20 each show two pumps out of 0 to 6; level 13 uses 1 and 3.
        cngpumps[0].SetActive(false);
        cngpumps[1].SetActive(true);
        cngpumps[2].SetActive(false);
        cngpumps[3].SetActive(true);
        cngpumps[4].SetActive(false);
        cngpumps[5].SetActive(false);
        cngpumps[6].SetActive(false);
    }
    else if (levelselection.counter == 14) { // Level #14
        // Level 14 shows pumps 2 and 5, and level 17 repeats this.
        cngpumps[0].SetActive(false);
        cngpumps[1].SetActive(false);
        cngpumps[2].SetActive(true);
        cngpumps[3].SetActive(false);
        cngpumps[4].SetActive(false);
        cngpumps[5].SetActive(true);
        cngpumps[6].SetActive(false);
    }
    else if (levelselection.counter == 15) { // Level #15
        // Level 15 shows pumps 3 and 6, and level 18 repeats this.
        cngpumps[0].SetActive(false);
        cngpumps[1].SetActive(false);
        cngpumps[2].SetActive(false);
        cngpumps[3].SetActive(true);
        cngpumps[4].SetActive(false);
        cngpumps[5].SetActive(false);
        cngpumps[6].SetActive(true);
    }
    else if (levelselection.counter == 16) { // Level #16
        // Same pumps as level 13. Since the Awake branch is identical too, level 16 gives the same
        // object states as level 13.
        cngpumps[0].SetActive(false);
        cngpumps[1].SetActive(true);
        cngpumps[2].SetActive(false);
        cngpumps[3].SetActive(true);
        cngpumps[4].SetActive(false);
        cngpumps[5].SetActive(false);
        cngpumps[6].SetActive(false);
    }
    else if (levelselection.counter == 17) { // Level #17
        // Same pumps as level 14, which together with the matching Awake branch makes the two
        // levels identical.
        cngpumps[0].SetActive(false);
        cngpumps[1].SetActive(false);
        cngpumps[2].SetActive(true);
        cngpumps[3].SetActive(false);
        cngpumps[4].SetActive(false);
        cngpumps[5].SetActive(true);
        cngpumps[6].SetActive(false);
    }
    else if (levelselection.counter == 18) { // Level #18
        // Same pumps as level 15, which together with the matching Awake branch makes the two
        // levels identical.
        cngpumps[0].SetActive(false);
        cngpumps[1].SetActive(false);
        cngpumps[2].SetActive(false);
        cngpumps[3].SetActive(true);
        cngpumps[4].SetActive(false);
        cngpumps[5].SetActive(false);
        cngpumps[6].SetActive(true);
    }
    else if (levelselection.counter == 19) { // Level #19
        // Level 19 shows pumps 1 and 5. This is its only difference from level 13, which shows 1
        // and 3.
        cngpumps[0].SetActive(false);
        cngpumps[1].SetActive(true);
        cngpumps[2].SetActive(false);
        cngpumps[3].SetActive(false);
        cngpumps[4].SetActive(false);
        cngpumps[5].SetActive(true);
        cngpumps[6].SetActive(false);
    }
    else if (levelselection.counter == 20) { // Level #20
        // Level 20 shows pumps 1 and 6 over the same Awake layout as levels 13 and 19.
        cngpumps[0].SetActive(false);
        cngpumps[1].SetActive(true);
        cngpumps[2].SetActive(false);
        cngpumps[3].SetActive(false);
        cngpumps[4].SetActive(false);
        cngpumps[5].SetActive(false);
        cngpumps[6].SetActive(true);
    }
}

    /// <summary>
    /// Only the Invoke in Start for level 2 reaches this method. It finds one object tagged
    /// "limoo", deactivates it and keeps the reference in lim.
    /// </summary>
    void limokliy(){
        // FindGameObjectWithTag searches only active objects and returns null when none has the
        // tag, so such an object must be active when the delayed call fires. Unity throws if the
        // tag itself is not defined in the project. If several active objects carry the tag, which
        // one is returned is not specified.
        lim = GameObject.FindGameObjectWithTag("limoo");
        // Deactivating the object hides it and stops its components from updating, but it stays in
        // the scene. Later tag searches skip inactive objects, so lim is the way back to it.
        lim.SetActive(false);
    }



}
