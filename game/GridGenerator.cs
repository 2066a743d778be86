/*
 * Fills the playback note table with a 16 by 16 grid of spawned note objects, with the column as
 * time and the row as pitch, each scaling in from zero.
 */
using UnityEngine;

public class GridGenerator : MonoBehaviour {
	[SerializeField]
	Object cubeObject = null;
	[SerializeField]
	private float xSpacing = 0.0f;
	[SerializeField]
	private float ySpacing = 0.0f;
	
	private void Awake ()
	{
		AudioPlayback.Instance.Notes = new Note[16,16];
		 
		for (int y = 0; y < 16; ++y)
		{
			for (int x = 0; x < 16; ++x)
			{
				GameObject tempObject = (GameObject)Instantiate(cubeObject, new Vector3(x*xSpacing, y*ySpacing, 0f), Quaternion.identity);
				tempObject.GetComponent<Note>().Pitch = y;
				tempObject.GetComponent<Note>().Time = x;
				tempObject.transform.parent = transform;
				AudioPlayback.Instance.Notes[x,y] = tempObject.GetComponent<Note>();

				// The delay rises 0.01 s per cell, row by row, so x=3, y=1 starts at (1*16+3)*0.01
				// = 0.19 s.
				iTween.ScaleFrom (tempObject.gameObject, iTween.Hash("delay", (y*16+x)*0.01f, "time", 1.0f, "scale", Vector3.zero));
			}
		}
	}
}
