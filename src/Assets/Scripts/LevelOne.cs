/*
 * Makes one group of three animal objects visible and hides the rest, choosing the group from
 * Main.SelectedAnimal when the scene starts. Six groups of three GameObject fields (Gazelle, Lion,
 * Hippo, Rhino, Elephant, Dino) are switched in Start, which sets all 18 objects for each value
 * from 0 to 5. Update is empty.
 */
using UnityEngine;

/// <summary>
/// Holds only scene references, and nothing in this class assigns them. Each field must be set
/// before Start runs, for example in the Inspector, or the first SetActive on an empty one throws
/// and the rest of that case is skipped.
/// </summary>
public class LevelOne : MonoBehaviour
{

    // Use this for initialization

    public GameObject GazelleOne;
    /// <summary>
    /// Together with GazelleOne above, the Gazelle objects are shown only for selection 5. This
    /// level uses three objects per group, where LevelThree uses five and LevelEleven up to ten.
    /// </summary>
    public GameObject GazelleTwo;
    public GameObject GazelleThree;

    /// <summary>
    /// The three Lion objects are shown for selection 0 and hidden for 1 to 5.
    /// </summary>
    public GameObject LionOne;
    public GameObject LionTwo;
    public GameObject LionThree;

    public GameObject HippoOne;
    public GameObject HippoTwo;
    public GameObject HippoThree;

    public GameObject RhinoOne;
    public GameObject RhinoTwo;
    public GameObject RhinoThree;

    public GameObject ElephantOne;
    public GameObject ElephantTwo;
    public GameObject ElephantThree;

    public GameObject DinoOne;
    public GameObject DinoTwo;
    public GameObject DinoThree;

    /// <summary>
    /// Start runs once, before this component's first Update, so the selection read here stays
    /// fixed for the rest of the component's life.
    /// </summary>
    void Start()
    {
        // There is no default branch, so a value outside 0 to 5 changes nothing and each object
        // keeps its saved active state.
        switch (Main.SelectedAnimal)
        {
            // Selection 0 turns three Lion objects on and fifteen off.
            case 0:
                LionOne.SetActive(true);
                LionTwo.SetActive(true);
                LionThree.SetActive(true);
                HippoOne.SetActive(false);
                HippoTwo.SetActive(false);
                HippoThree.SetActive(false);
                RhinoOne.SetActive(false);
                RhinoTwo.SetActive(false);
                RhinoThree.SetActive(false);
                ElephantOne.SetActive(false);
                ElephantTwo.SetActive(false);
                ElephantThree.SetActive(false);
                DinoOne.SetActive(false);
                DinoTwo.SetActive(false);
                DinoThree.SetActive(false);
                GazelleOne.SetActive(false);
                GazelleTwo.SetActive(false);
                GazelleThree.SetActive(false);
                break;
            // This case lists the groups in a different order from the others, but each of the 18
            // objects is still set once. The end state is three Rhinos on and fifteen objects off.
            case 1:
                RhinoOne.SetActive(true);
                RhinoTwo.SetActive(true);
                RhinoThree.SetActive(true);
                ElephantOne.SetActive(false);
                ElephantTwo.SetActive(false);
                ElephantThree.SetActive(false);
                DinoOne.SetActive(false);
                DinoTwo.SetActive(false);
                DinoThree.SetActive(false);
                GazelleOne.SetActive(false);
                GazelleTwo.SetActive(false);
                GazelleThree.SetActive(false);
                LionOne.SetActive(false);
                LionTwo.SetActive(false);
                LionThree.SetActive(false);
                HippoOne.SetActive(false);
                HippoTwo.SetActive(false);
                HippoThree.SetActive(false);
                break;
            // Selection 2 turns the three Dino objects on and the other fifteen off.
            case 2:
                GazelleOne.SetActive(false);
                GazelleTwo.SetActive(false);
                GazelleThree.SetActive(false);
                LionOne.SetActive(false);
                LionTwo.SetActive(false);
                LionThree.SetActive(false);
                HippoOne.SetActive(false);
                HippoTwo.SetActive(false);
                HippoThree.SetActive(false);
                RhinoOne.SetActive(false);
                RhinoTwo.SetActive(false);
                RhinoThree.SetActive(false);
                ElephantOne.SetActive(false);
                ElephantTwo.SetActive(false);
                ElephantThree.SetActive(false);
                DinoOne.SetActive(true);
                DinoTwo.SetActive(true);
                DinoThree.SetActive(true);
                break;
            // Selection 3 turns the three Elephant objects on and the other fifteen off.
            case 3:
                GazelleOne.SetActive(false);
                GazelleTwo.SetActive(false);
                GazelleThree.SetActive(false);
                LionOne.SetActive(false);
                LionTwo.SetActive(false);
                LionThree.SetActive(false);
                HippoOne.SetActive(false);
                HippoTwo.SetActive(false);
                HippoThree.SetActive(false);
                RhinoOne.SetActive(false);
                RhinoTwo.SetActive(false);
                RhinoThree.SetActive(false);
                ElephantOne.SetActive(true);
                ElephantTwo.SetActive(true);
                ElephantThree.SetActive(true);
                DinoOne.SetActive(false);
                DinoTwo.SetActive(false);
                DinoThree.SetActive(false);
                break;
            // Selection 4 turns the three Hippo objects on and the other fifteen off.
            case 4:
                GazelleOne.SetActive(false);
                GazelleTwo.SetActive(false);
                GazelleThree.SetActive(false);
                LionOne.SetActive(false);
                LionTwo.SetActive(false);
                LionThree.SetActive(false);
                HippoOne.SetActive(true);
                HippoTwo.SetActive(true);
                HippoThree.SetActive(true);
                RhinoOne.SetActive(false);
                RhinoTwo.SetActive(false);
                RhinoThree.SetActive(false);
                ElephantOne.SetActive(false);
                ElephantTwo.SetActive(false);
                ElephantThree.SetActive(false);
                DinoOne.SetActive(false);
                DinoTwo.SetActive(false);
                DinoThree.SetActive(false);
                break;
            // Selection 5 turns the three Gazelle objects on and the other fifteen off. This is
            // the only case that shows any Gazelle.
            case 5:
                GazelleOne.SetActive(true);
                GazelleTwo.SetActive(true);
                GazelleThree.SetActive(true);
                LionOne.SetActive(false);
                LionTwo.SetActive(false);
                LionThree.SetActive(false);
                HippoOne.SetActive(false);
                HippoTwo.SetActive(false);
                HippoThree.SetActive(false);
                RhinoOne.SetActive(false);
                RhinoTwo.SetActive(false);
                RhinoThree.SetActive(false);
                ElephantOne.SetActive(false);
                ElephantTwo.SetActive(false);
                ElephantThree.SetActive(false);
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
