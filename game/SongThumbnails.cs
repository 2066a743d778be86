/*
 * Builds 64 by 64 preview textures for 18 song slots saved under the PlayerPrefs keys "song0" to
 * "song17" and returns them by slot index. Start allocates the slots and fills each one that has a
 * saved string; the others stay null. A thumbnail is a 16 by 16 grid of 3 by 3 cells on a 4-pixel
 * pitch, coloured with colors[0], colors[1] or colors[2] by instrument, or with noColor where no
 * note is set.
 */
using UnityEngine;
using System.Linq;

public class SongThumbnails : MonoBehaviour
{
	private static SongThumbnails instance;
	public static SongThumbnails Instance { get { return instance; } }
	
	public Texture2D[] songThumbnails;
	public Color[] colors;
	public Color noColor;

	public void Awake()
	{
		instance = this;	
	}
	
	public void OnApplicationQuit()
	{
		instance = null;
	}
	
	public void Start () {
		songThumbnails = new Texture2D[18];
		MakeThumbnails();
	}
	
	public void MakeThumbnails(){
		for(int i=0; i < songThumbnails.Length; i ++){
			if(PlayerPrefs.HasKey("song"+i)){
				string dataString = PlayerPrefs.GetString("song"+i);
				songThumbnails[i] = MakeThumb(dataString);
			}
			
		}
	}
	
	public Texture GetThumb(int i){
		// Returns null for a slot without a saved song; after Start, i must be 0 to 17.
		return songThumbnails[i];
	}
	
	/**
	 * @private
	 * 
	 * Creates a Texture2D based on a string from a saved song
	 */
	private Texture2D MakeThumb(string dataString){
		Texture2D texture = new Texture2D (64,64, TextureFormat.ARGB32, false);
		Color[] blankColors = new Color[64*64];
		for(int i=0; i < blankColors.Length; i ++){
			blankColors[i] = new Color(0,0,0,0);
		}
		// The transparent fill stays visible in the 1-pixel gaps between cells.
		texture.SetPixels(0,0,64,64,blankColors);
		
		Color[] emptyColors = new Color[9];
		for(int i=0; i < emptyColors.Length; i ++){
			emptyColors[i] = noColor;
		}
		
		Color[] ins1Colors = new Color[9];
		for(int i=0; i < ins1Colors.Length; i ++){
			ins1Colors[i] = colors[0];
		}
		Color[] ins2Colors = new Color[9];
		for(int i=0; i < ins2Colors.Length; i ++){
			ins2Colors[i] = colors[1];
		}
		Color[] percColors = new Color[9];
		for(int i=0; i < percColors.Length; i ++){
			percColors[i] = colors[2];
		}
		
		// Fields are split at '~', and the third field holds the pages, separated by '^'; the
		// first page's parts are separated by '|'.
		string[] splitString = dataString.Split("~"[0]);
		string pagesString = splitString[2];
		string[] pageStrings = pagesString.Split("^"[0]);
		string[] noteStrings = pageStrings[0].Split("|"[0]);

		Page[] pages = noteStrings.Select(t => new Page()).ToArray();
		
		foreach(Page page in pages){
			page.ins1Notes = new bool[16,16];
			page.ins2Notes = new bool[16,16];
			page.percNotes = new bool[16,16];

			//Individual channels, split at "*"
			string[] instrumentNotes = noteStrings[0].Split("*"[0]);
			for(int i=0; i < 16; i ++){
				//Channel of 16 notes, split at "&"
				string[] notes = instrumentNotes[i].Split("&"[0]);
				
				// Each integer is a 16-bit mask of note rows: 5 becomes "101" and pads to
				// "0000000000000101", while 0 gives an empty string that pads to all zeros.
				string ins1 = NumberX.DecimalToBase(int.Parse(notes[0]), 2).PadLeft(16, '0');
				string ins2 = NumberX.DecimalToBase(int.Parse(notes[1]), 2).PadLeft(16, '0');
				string perc = NumberX.DecimalToBase(int.Parse(notes[2]), 2).PadLeft(16, '0');
				
				// One colour per cell: Ins1 wins over Ins2, Ins2 over Perc.
				for(int c=0; c < 16; c ++){
					// Index 15 - c reads the mask from its least significant bit, so bit c fills
					// pixel row c*4 (bit 0 at row 0, the bottom) in column i*4.
					if(ins1[15-c] == '1'){
						texture.SetPixels(i*4, c*4, 3, 3, ins1Colors);
					}else if(ins2[15-c] == '1'){
						texture.SetPixels(i*4, c*4, 3, 3, ins2Colors);
					}else if(perc[15-c] == '1'){
						texture.SetPixels(i*4, c*4, 3, 3, percColors);
					}else{
						texture.SetPixels(i*4, c*4, 3, 3, emptyColors);
					}
				}
			}
			
			break;
		}
		// Apply uploads the pixels set above; without it the texture would not show them.
		texture.Apply();
		return texture;
	}
}
