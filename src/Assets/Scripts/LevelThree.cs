/*
 * Shows one group of animal objects and hides the others, choosing the group from
 * Main.SelectedAnimal when the scene starts, with the same scheme as LevelOne but larger groups.
 * It holds 28 GameObject fields: five each of Gazelle, Lion, Hippo, Rhino and Elephant, and three
 * Dino. Start first writes the selection to the Unity console, then, for each value from 0 to 5,
 * sets all 28 objects so that exactly one group ends up active. Update is empty, so nothing
 * changes after start-up.
 */
using UnityEngine;

/// <summary>
/// Keeps no state beyond the scene references. They must all be assigned before Start, because a
/// SetActive call on an empty field throws and leaves the rest of that case undone.
/// </summary>
public class LevelThree : MonoBehaviour
{

    // Use this for initialization

    public GameObject GazelleOne;
    /// <summary>
    /// Together with GazelleOne above, the five Gazelle objects are shown only for selection 5 and
    /// hidden for 0 to 4.
    /// </summary>
    public GameObject GazelleTwo;
    public GameObject GazelleThree;
    public GameObject GazelleFour;
    public GameObject GazelleFive;

    /// <summary>
    /// The five Lion objects are the group shown for selection 0.
    /// </summary>
    public GameObject LionOne;
    public GameObject LionTwo;
    public GameObject LionThree;
    public GameObject LionFour;
    public GameObject LionFive;

    /// <summary>
    /// The five Hippo objects are shown for selection 4 only.
    /// </summary>
    public GameObject HippoOne;
    public GameObject HippoTwo;
    public GameObject HippoThree;
    public GameObject HippoFour;
    public GameObject HippoFive;

    /// <summary>
    /// The five Rhino objects are shown for selection 1 only.
    /// </summary>
    public GameObject RhinoOne;
    public GameObject RhinoTwo;
    public GameObject RhinoThree;
    public GameObject RhinoFour;
    public GameObject RhinoFive;

    /// <summary>
    /// The five Elephant objects are shown for selection 3 only.
    /// </summary>
    public GameObject ElephantOne;
    public GameObject ElephantTwo;
    public GameObject ElephantThree;
    public GameObject ElephantFour;
    public GameObject ElephantFive;

    /// <summary>
    /// The Dino group has three objects rather than the five the other groups here have. Selection
    /// 2 therefore shows three objects and hides 25, while every other selection shows five and
    /// hides 23.
    /// </summary>
    public GameObject DinoOne;
    public GameObject DinoTwo;
    public GameObject DinoThree;

    /// <summary>
    /// Start runs once, before this component's first Update, so the group chosen here stays as it
    /// is for the rest of the scene.
    /// </summary>
    void Start()
    {
        // Logs the raw value before the switch, which makes an unhandled value visible. Such a
        // value, for example 6, matches no case, so every object keeps its saved active state.
        Debug.Log(Main.SelectedAnimal);

        // The value maps to the visible group as follows: 0 Lion, 1 Rhino, 2 Dino, 3 Elephant, 4
        // Hippo, 5 Gazelle. Each case sets all 28 objects exactly once, so the call order inside a
        // case does not affect the result.
        switch (Main.SelectedAnimal)
        {
            // Selection 0 turns the five Lion objects on and the other 23 off.
            case 0:
                GazelleOne.SetActive(false);
                GazelleTwo.SetActive(false);
                GazelleThree.SetActive(false);
                GazelleFour.SetActive(false);
                GazelleFive.SetActive(false);

                LionOne.SetActive(true);
                LionTwo.SetActive(true);
                LionThree.SetActive(true);
                LionFour.SetActive(true);
                LionFive.SetActive(true);

                HippoOne.SetActive(false);
                HippoTwo.SetActive(false);
                HippoThree.SetActive(false);
                HippoFour.SetActive(false);
                HippoFive.SetActive(false);

                RhinoOne.SetActive(false);
                RhinoTwo.SetActive(false);
                RhinoThree.SetActive(false);
                RhinoFour.SetActive(false);
                RhinoFive.SetActive(false);

                ElephantOne.SetActive(false);
                ElephantTwo.SetActive(false);
                ElephantThree.SetActive(false);
                ElephantFour.SetActive(false);
                ElephantFive.SetActive(false);

                DinoOne.SetActive(false);
                DinoTwo.SetActive(false);
                DinoThree.SetActive(false);
                break;
            // Selection 1 turns the five Rhino objects on and the other 23 off.
            case 1:
                GazelleOne.SetActive(false);
                GazelleTwo.SetActive(false);
                GazelleThree.SetActive(false);
                GazelleFour.SetActive(false);
                GazelleFive.SetActive(false);

                LionOne.SetActive(false);
                LionTwo.SetActive(false);
                LionThree.SetActive(false);
                LionFour.SetActive(false);
                LionFive.SetActive(false);

                HippoOne.SetActive(false);
                HippoTwo.SetActive(false);
                HippoThree.SetActive(false);
                HippoFour.SetActive(false);
                HippoFive.SetActive(false);

                RhinoOne.SetActive(true);
                RhinoTwo.SetActive(true);
                RhinoThree.SetActive(true);
                RhinoFour.SetActive(true);
                RhinoFive.SetActive(true);

                ElephantOne.SetActive(false);
                ElephantTwo.SetActive(false);
                ElephantThree.SetActive(false);
                ElephantFour.SetActive(false);
                ElephantFive.SetActive(false);

                DinoOne.SetActive(false);
                DinoTwo.SetActive(false);
                DinoThree.SetActive(false);
                break;
            // Selection 2 turns the three Dino objects on and the other 25 off. The Dino calls
            // come last, after all five Gazelle, Lion, Hippo, Rhino and Elephant calls.
            case 2:
                GazelleOne.SetActive(false);
                GazelleTwo.SetActive(false);
                GazelleThree.SetActive(false);
                GazelleFour.SetActive(false);
                GazelleFive.SetActive(false);

                LionOne.SetActive(false);
                LionTwo.SetActive(false);
                LionThree.SetActive(false);
                LionFour.SetActive(false);
                LionFive.SetActive(false);

                HippoOne.SetActive(false);
                HippoTwo.SetActive(false);
                HippoThree.SetActive(false);
                HippoFour.SetActive(false);
                HippoFive.SetActive(false);

                RhinoOne.SetActive(false);
                RhinoTwo.SetActive(false);
                RhinoThree.SetActive(false);
                RhinoFour.SetActive(false);
                RhinoFive.SetActive(false);

                ElephantOne.SetActive(false);
                ElephantTwo.SetActive(false);
                ElephantThree.SetActive(false);
                ElephantFour.SetActive(false);
                ElephantFive.SetActive(false);

                DinoOne.SetActive(true);
                DinoTwo.SetActive(true);
                DinoThree.SetActive(true);
                break;
            // Selection 3 turns the five Elephant objects on and the other 23 off.
            case 3:
                GazelleOne.SetActive(false);
                GazelleTwo.SetActive(false);
                GazelleThree.SetActive(false);
                GazelleFour.SetActive(false);
                GazelleFive.SetActive(false);

                LionOne.SetActive(false);
                LionTwo.SetActive(false);
                LionThree.SetActive(false);
                LionFour.SetActive(false);
                LionFive.SetActive(false);

                HippoOne.SetActive(false);
                HippoTwo.SetActive(false);
                HippoThree.SetActive(false);
                HippoFour.SetActive(false);
                HippoFive.SetActive(false);

                RhinoOne.SetActive(false);
                RhinoTwo.SetActive(false);
                RhinoThree.SetActive(false);
                RhinoFour.SetActive(false);
                RhinoFive.SetActive(false);

                ElephantOne.SetActive(true);
                ElephantTwo.SetActive(true);
                ElephantThree.SetActive(true);
                ElephantFour.SetActive(true);
                ElephantFive.SetActive(true);

                DinoOne.SetActive(false);
                DinoTwo.SetActive(false);
                DinoThree.SetActive(false);
                break;
            // Selection 4 turns the five Hippo objects on and the other 23 off.
            case 4:
                GazelleOne.SetActive(false);
                GazelleTwo.SetActive(false);
                GazelleThree.SetActive(false);
                GazelleFour.SetActive(false);
                GazelleFive.SetActive(false);

                LionOne.SetActive(false);
                LionTwo.SetActive(false);
                LionThree.SetActive(false);
                LionFour.SetActive(false);
                LionFive.SetActive(false);

                HippoOne.SetActive(true);
                HippoTwo.SetActive(true);
                HippoThree.SetActive(true);
                HippoFour.SetActive(true);
                HippoFive.SetActive(true);

                RhinoOne.SetActive(false);
                RhinoTwo.SetActive(false);
                RhinoThree.SetActive(false);
                RhinoFour.SetActive(false);
                RhinoFive.SetActive(false);

                ElephantOne.SetActive(false);
                ElephantTwo.SetActive(false);
                ElephantThree.SetActive(false);
                ElephantFour.SetActive(false);
                ElephantFive.SetActive(false);

                DinoOne.SetActive(false);
                DinoTwo.SetActive(false);
                DinoThree.SetActive(false);
                break;
            // Selection 5 turns the five Gazelle objects on and the other 23 off. This is the only
            // case that makes any Gazelle active.
            case 5:
                GazelleOne.SetActive(true);
                GazelleTwo.SetActive(true);
                GazelleThree.SetActive(true);
                GazelleFour.SetActive(true);
                GazelleFive.SetActive(true);
                LionOne.SetActive(false);
                LionTwo.SetActive(false);
                LionThree.SetActive(false);
                LionFour.SetActive(false);
                LionFive.SetActive(false);

                HippoOne.SetActive(false);
                HippoTwo.SetActive(false);
                HippoThree.SetActive(false);
                HippoFour.SetActive(false);
                HippoFive.SetActive(false);

                RhinoOne.SetActive(false);
                RhinoTwo.SetActive(false);
                RhinoThree.SetActive(false);
                RhinoFour.SetActive(false);
                RhinoFive.SetActive(false);

                ElephantOne.SetActive(false);
                ElephantTwo.SetActive(false);
                ElephantThree.SetActive(false);
                ElephantFour.SetActive(false);
                ElephantFive.SetActive(false);

                DinoOne.SetActive(false);
                DinoTwo.SetActive(false);
                DinoThree.SetActive(false);
                break;
        }
    }
    // Update is called once per frame
    void Update()
    {

    }
}
