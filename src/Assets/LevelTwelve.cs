/*
 * Shows exactly one group of animal objects at level start, chosen by the static
 * Main.SelectedAnimal, and hides the other five. Six groups of Inspector-assigned GameObjects are
 * held as numbered fields: 10 Bakri, 10 Lion, 7 Hippo, 10 Rhino, 10 Elephant and 8 Dino, 55 in
 * all. Start reads the selection once and runs one switch case, which sets every one of the 55
 * objects active or inactive. Update does nothing, so a selection changed later in the scene has
 * no effect here.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelTwelve : MonoBehaviour {

	/// <summary>
	/// For Bakri Animation
	/// </summary>
	public GameObject Bakri1;
	/// <summary>
	/// Bakri2 through Bakri10 continue the group begun by Bakri1, and all ten are shown only when
	/// the selection is 5.
	/// </summary>
	public GameObject Bakri2;
	public GameObject Bakri3;
	public GameObject Bakri4;
	public GameObject Bakri5;
	public GameObject Bakri6;
	public GameObject Bakri7;
	public GameObject Bakri8;
	public GameObject Bakri9;
	public GameObject Bakri10;

	/// <summary>
	/// For Lion Animation
	/// </summary>
	public GameObject Lion1;
	/// <summary>
	/// The ten Lion objects are shown only for selection 0 and are hidden in every other case.
	/// </summary>
	public GameObject Lion2;
	public GameObject Lion3;
	public GameObject Lion4;
	public GameObject Lion5;
	public GameObject Lion6;
	public GameObject Lion7;
	public GameObject Lion8;
	public GameObject Lion9;
	public GameObject Lion10;

	/// <summary>
	/// For Hippo Animation
	/// </summary>
	public GameObject Hippo1;
	/// <summary>
	/// Hippo has seven members, not ten, so the Hippo blocks in each case stop at Hippo7; they are
	/// shown only for selection 4.
	/// </summary>
	public GameObject Hippo2;
	public GameObject Hippo3;
	public GameObject Hippo4;
	public GameObject Hippo5;
	public GameObject Hippo6;
	public GameObject Hippo7;

	/// <summary>
	/// For Rhino Animation
	/// </summary>
	public GameObject Rhino1;
	/// <summary>
	/// The ten Rhino objects are shown only for selection 1.
	/// </summary>
	public GameObject Rhino2;
	public GameObject Rhino3;
	public GameObject Rhino4;
	public GameObject Rhino5;
	public GameObject Rhino6;
	public GameObject Rhino7;
	public GameObject Rhino8;
	public GameObject Rhino9;
	public GameObject Rhino10;

	/// <summary>
	/// For Elephant Animation
	/// </summary>
	public GameObject Elephant1;
	/// <summary>
	/// The ten Elephant objects are shown only for selection 3.
	/// </summary>
	public GameObject Elephant2;
	public GameObject Elephant3;
	public GameObject Elephant4;
	public GameObject Elephant5;
	public GameObject Elephant6;
	public GameObject Elephant7;
	public GameObject Elephant8;
	public GameObject Elephant9;
	public GameObject Elephant10;

	/// <summary>
	/// For Dino Animation
	/// </summary>
	public GameObject Dino1;
	/// <summary>
	/// Dino has eight members, so its blocks stop at Dino8; they are shown only for selection 2.
	/// </summary>
	public GameObject Dino2;
	public GameObject Dino3;
	public GameObject Dino4;
	public GameObject Dino5;
	public GameObject Dino6;
	public GameObject Dino7;
	public GameObject Dino8;

	/// <summary>
	/// Runs once and uses whatever value Main.SelectedAnimal holds at that moment. Each of the 55
	/// fields must be assigned in the Inspector, because an unassigned one throws at its SetActive
	/// call and the remaining calls in that case are then skipped.
	/// </summary>
	void Start () {

		// Selections map to groups as 0 Lion, 1 Rhino, 2 Dino, 3 Elephant, 4 Hippo and 5 Bakri.
		// There is no default case, so any other value, such as 6 or -1, changes nothing and
		// leaves every object as the scene saved it.
		switch(Main.SelectedAnimal)
		{
		// Selection 0 turns the lions on and everything else off. Every case writes all six groups
		// rather than relying on the scene's saved state, so the result does not depend on which
		// objects were active in the editor.
		case 0:

			Bakri1.SetActive(false);
			Bakri2.SetActive(false);
			Bakri3.SetActive(false);
			Bakri4.SetActive(false);
			Bakri5.SetActive(false);
			Bakri6.SetActive(false);
			Bakri7.SetActive(false);
			Bakri8.SetActive(false);
			Bakri9.SetActive(false);
			Bakri10.SetActive(false);

			// This is the only group turned on in this case: 10 objects become active while the
			// other 45 are turned off.
			Lion1.SetActive(true);
			Lion2.SetActive(true);
			Lion3.SetActive(true);
			Lion4.SetActive(true);
			Lion5.SetActive(true);
			Lion6.SetActive(true);
			Lion7.SetActive(true);
			Lion8.SetActive(true);
			Lion9.SetActive(true);
			Lion10.SetActive(true);

			Hippo1.SetActive(false);
			Hippo2.SetActive(false);
			Hippo3.SetActive(false);
			Hippo4.SetActive(false);
			Hippo5.SetActive(false);
			Hippo6.SetActive(false);
			Hippo7.SetActive(false);

			Rhino1.SetActive(false);
			Rhino2.SetActive(false);
			Rhino3.SetActive(false);
			Rhino4.SetActive(false);
			Rhino5.SetActive(false);
			Rhino6.SetActive(false);
			Rhino7.SetActive(false);
			Rhino8.SetActive(false);
			Rhino9.SetActive(false);
			Rhino10.SetActive(false);

			Elephant1.SetActive(false);
			Elephant2.SetActive(false);
			Elephant3.SetActive(false);
			Elephant4.SetActive(false);
			Elephant5.SetActive(false);
			Elephant6.SetActive(false);
			Elephant7.SetActive(false);
			Elephant8.SetActive(false);
			Elephant9.SetActive(false);
			Elephant10.SetActive(false);

			Dino1.SetActive(false);
			Dino2.SetActive(false);
			Dino3.SetActive(false);
			Dino4.SetActive(false);
			Dino5.SetActive(false);
			Dino6.SetActive(false);
			Dino7.SetActive(false);
			Dino8.SetActive(false);

			// C# forbids falling through into case 1, so each non-empty case needs its own break.
			break;
		// Selection 1 turns only the Rhino group on; the other five groups are switched off in the
		// same order as in case 0.
		case 1:

			Bakri1.SetActive(false);
			Bakri2.SetActive(false);
			Bakri3.SetActive(false);
			Bakri4.SetActive(false);
			Bakri5.SetActive(false);
			Bakri6.SetActive(false);
			Bakri7.SetActive(false);
			Bakri8.SetActive(false);
			Bakri9.SetActive(false);
			Bakri10.SetActive(false);

			Lion1.SetActive(false);
			Lion2.SetActive(false);
			Lion3.SetActive(false);
			Lion4.SetActive(false);
			Lion5.SetActive(false);
			Lion6.SetActive(false);
			Lion7.SetActive(false);
			Lion8.SetActive(false);
			Lion9.SetActive(false);
			Lion10.SetActive(false);

			Hippo1.SetActive(false);
			Hippo2.SetActive(false);
			Hippo3.SetActive(false);
			Hippo4.SetActive(false);
			Hippo5.SetActive(false);
			Hippo6.SetActive(false);
			Hippo7.SetActive(false);

			Hippo6.SetActive(false);
			Hippo7.SetActive(false);

			// Ten Rhino objects become active while 45 others are off, so one group of 10 is
			// visible.
			Rhino1.SetActive(true);
			Rhino2.SetActive(true);
			Rhino3.SetActive(true);
			Rhino4.SetActive(true);
			Rhino5.SetActive(true);
			Rhino6.SetActive(true);
			Rhino7.SetActive(true);
			Rhino8.SetActive(true);
			Rhino9.SetActive(true);
			Rhino10.SetActive(true);

			Elephant1.SetActive(false);
			Elephant2.SetActive(false);
			Elephant3.SetActive(false);
			Elephant4.SetActive(false);
			Elephant5.SetActive(false);
			Elephant6.SetActive(false);
			Elephant7.SetActive(false);
			Elephant8.SetActive(false);
			Elephant9.SetActive(false);
			Elephant10.SetActive(false);

			Dino1.SetActive(false);
			Dino2.SetActive(false);
			Dino3.SetActive(false);
			Dino4.SetActive(false);
			Dino5.SetActive(false);
			Dino6.SetActive(false);
			Dino7.SetActive(false);
			Dino8.SetActive(false);

			break;

		// Selection 2 leaves only the eight Dino objects active. That is fewer visible animals
		// than selections 0, 1, 3 or 5, which show ten, and more than 4, which shows seven.
		case 2:

			Bakri1.SetActive(false);
			Bakri2.SetActive(false);
			Bakri3.SetActive(false);
			Bakri4.SetActive(false);
			Bakri5.SetActive(false);
			Bakri6.SetActive(false);
			Bakri7.SetActive(false);
			Bakri8.SetActive(false);
			Bakri9.SetActive(false);
			Bakri10.SetActive(false);

			Lion1.SetActive(false);
			Lion2.SetActive(false);
			Lion3.SetActive(false);
			Lion4.SetActive(false);
			Lion5.SetActive(false);
			Lion6.SetActive(false);
			Lion7.SetActive(false);
			Lion8.SetActive(false);
			Lion9.SetActive(false);
			Lion10.SetActive(false);

			Hippo1.SetActive(false);
			Hippo2.SetActive(false);
			Hippo3.SetActive(false);
			Hippo4.SetActive(false);
			Hippo5.SetActive(false);
			Hippo6.SetActive(false);
			Hippo7.SetActive(false);

			Rhino1.SetActive(false);
			Rhino2.SetActive(false);
			Rhino3.SetActive(false);
			Rhino4.SetActive(false);
			Rhino5.SetActive(false);
			Rhino6.SetActive(false);
			Rhino7.SetActive(false);
			Rhino8.SetActive(false);
			Rhino9.SetActive(false);
			Rhino10.SetActive(false);

			Elephant1.SetActive(false);
			Elephant2.SetActive(false);
			Elephant3.SetActive(false);
			Elephant4.SetActive(false);
			Elephant5.SetActive(false);
			Elephant6.SetActive(false);
			Elephant7.SetActive(false);
			Elephant8.SetActive(false);
			Elephant9.SetActive(false);
			Elephant10.SetActive(false);

			// Dino is written last in each case, so here the active group is the final block
			// before the break.
			Dino1.SetActive(true);
			Dino2.SetActive(true);
			Dino3.SetActive(true);
			Dino4.SetActive(true);
			Dino5.SetActive(true);
			Dino6.SetActive(true);
			Dino7.SetActive(true);
			Dino8.SetActive(true);
			
			break;

		// Selection 3 shows only the Elephant group, turning 45 objects off and 10 on.
		case 3:

			Bakri1.SetActive(false);
			Bakri2.SetActive(false);
			Bakri3.SetActive(false);
			Bakri4.SetActive(false);
			Bakri5.SetActive(false);
			Bakri6.SetActive(false);
			Bakri7.SetActive(false);
			Bakri8.SetActive(false);
			Bakri9.SetActive(false);
			Bakri10.SetActive(false);

			Lion1.SetActive(false);
			Lion2.SetActive(false);
			Lion3.SetActive(false);
			Lion4.SetActive(false);
			Lion5.SetActive(false);
			Lion6.SetActive(false);
			Lion7.SetActive(false);
			Lion8.SetActive(false);
			Lion9.SetActive(false);
			Lion10.SetActive(false);

			Hippo1.SetActive(false);
			Hippo2.SetActive(false);
			Hippo3.SetActive(false);
			Hippo4.SetActive(false);
			Hippo5.SetActive(false);
			Hippo6.SetActive(false);
			Hippo7.SetActive(false);

			Rhino1.SetActive(false);
			Rhino2.SetActive(false);
			Rhino3.SetActive(false);
			Rhino4.SetActive(false);
			Rhino5.SetActive(false);
			Rhino6.SetActive(false);
			Rhino7.SetActive(false);
			Rhino8.SetActive(false);
			Rhino9.SetActive(false);
			Rhino10.SetActive(false);

			// Elephant1 through Elephant10 are the only objects turned on for selection 3.
			Elephant1.SetActive(true);
			Elephant2.SetActive(true);
			Elephant3.SetActive(true);
			Elephant4.SetActive(true);
			Elephant5.SetActive(true);
			Elephant6.SetActive(true);
			Elephant7.SetActive(true);
			Elephant8.SetActive(true);
			Elephant9.SetActive(true);
			Elephant10.SetActive(true);

			Dino1.SetActive(false);
			Dino2.SetActive(false);
			Dino3.SetActive(false);
			Dino4.SetActive(false);
			Dino5.SetActive(false);
			Dino6.SetActive(false);
			Dino7.SetActive(false);
			Dino8.SetActive(false);
			
			break;

		// Selection 4 shows only the Hippo group, which has seven members and so gives the
		// smallest count of visible animals of any case.
		case 4:

			Bakri1.SetActive(false);
			Bakri2.SetActive(false);
			Bakri3.SetActive(false);
			Bakri4.SetActive(false);
			Bakri5.SetActive(false);
			Bakri6.SetActive(false);
			Bakri7.SetActive(false);
			Bakri8.SetActive(false);
			Bakri9.SetActive(false);
			Bakri10.SetActive(false);

			Lion1.SetActive(false);
			Lion2.SetActive(false);
			Lion3.SetActive(false);
			Lion4.SetActive(false);
			Lion5.SetActive(false);
			Lion6.SetActive(false);
			Lion7.SetActive(false);
			Lion8.SetActive(false);
			Lion9.SetActive(false);
			Lion10.SetActive(false);

			// Hippo1 to Hippo7 are turned on, and the other 48 objects in this case are turned
			// off.
			Hippo1.SetActive(true);
			Hippo2.SetActive(true);
			Hippo3.SetActive(true);
			Hippo4.SetActive(true);
			Hippo5.SetActive(true);
			Hippo6.SetActive(true);
			Hippo7.SetActive(true);

			Rhino1.SetActive(false);
			Rhino2.SetActive(false);
			Rhino3.SetActive(false);
			Rhino4.SetActive(false);
			Rhino5.SetActive(false);
			Rhino6.SetActive(false);
			Rhino7.SetActive(false);
			Rhino8.SetActive(false);
			Rhino9.SetActive(false);
			Rhino10.SetActive(false);

			Elephant1.SetActive(false);
			Elephant2.SetActive(false);
			Elephant3.SetActive(false);
			Elephant4.SetActive(false);
			Elephant5.SetActive(false);
			Elephant6.SetActive(false);
			Elephant7.SetActive(false);
			Elephant8.SetActive(false);
			Elephant9.SetActive(false);
			Elephant10.SetActive(false);

			Dino1.SetActive(false);
			Dino2.SetActive(false);
			Dino3.SetActive(false);
			Dino4.SetActive(false);
			Dino5.SetActive(false);
			Dino6.SetActive(false);
			Dino7.SetActive(false);
			Dino8.SetActive(false);
			
			break;

		// Selection 5 is the highest value handled, and only the Bakri group is shown.
		case 5:

			// Bakri is the first block written in every case, so here the active group comes
			// before the five groups that are switched off.
			Bakri1.SetActive(true);
			Bakri2.SetActive(true);
			Bakri3.SetActive(true);
			Bakri4.SetActive(true);
			Bakri5.SetActive(true);
			Bakri6.SetActive(true);
			Bakri7.SetActive(true);
			Bakri8.SetActive(true);
			Bakri9.SetActive(true);
			Bakri10.SetActive(true);
			
			Lion1.SetActive(false);
			Lion2.SetActive(false);
			Lion3.SetActive(false);
			Lion4.SetActive(false);
			Lion5.SetActive(false);
			Lion6.SetActive(false);
			Lion7.SetActive(false);
			Lion8.SetActive(false);
			Lion9.SetActive(false);
			Lion10.SetActive(false);
			
			Hippo1.SetActive(false);
			Hippo2.SetActive(false);
			Hippo3.SetActive(false);
			Hippo4.SetActive(false);
			Hippo5.SetActive(false);
			Hippo6.SetActive(false);
			Hippo7.SetActive(false);
			
			Rhino1.SetActive(false);
			Rhino2.SetActive(false);
			Rhino3.SetActive(false);
			Rhino4.SetActive(false);
			Rhino5.SetActive(false);
			Rhino6.SetActive(false);
			Rhino7.SetActive(false);
			Rhino8.SetActive(false);
			Rhino9.SetActive(false);
			Rhino10.SetActive(false);
			
			Elephant1.SetActive(false);
			Elephant2.SetActive(false);
			Elephant3.SetActive(false);
			Elephant4.SetActive(false);
			Elephant5.SetActive(false);
			Elephant6.SetActive(false);
			Elephant7.SetActive(false);
			Elephant8.SetActive(false);
			Elephant9.SetActive(false);
			Elephant10.SetActive(false);
			
			Dino1.SetActive(false);
			Dino2.SetActive(false);
			Dino3.SetActive(false);
			Dino4.SetActive(false);
			Dino5.SetActive(false);
			Dino6.SetActive(false);
			Dino7.SetActive(false);
			Dino8.SetActive(false);
			
			// After this break Start ends, and nothing else in the class changes object
			// activation, so the state set here lasts until other code changes it.
			break;
		}
	}
	
	
	/// <summary>
	/// Left empty: all the work is done once in Start, so the group choice is not revisited during
	/// play.
	/// </summary>
	void Update () {
	
	}
}
