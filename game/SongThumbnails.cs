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
		// Slots map to PlayerPrefs keys "song0".."song17"; slots with no saved song stay null.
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
		return songThumbnails[i];
	}
	
	/**
	 * @private
	 * 
	 * Creates a Texture2D based on a string from a saved song
	 */
	private Texture2D MakeThumb(string dataString){
		// 64x64 holds 16 by 16 cells of 4 pixels; each note is a 3x3 block leaving a 1-pixel gap.
		Texture2D texture = new Texture2D (64,64, TextureFormat.ARGB32, false);
		Color[] blankColors = new Color[64*64];
		for(int i=0; i < blankColors.Length; i ++){
			blankColors[i] = new Color(0,0,0,0);
		}
		// Start fully transparent so the gaps between cells show through.
		texture.SetPixels(0,0,64,64,blankColors);
		
		Color[] firstColors = new Color[9];
		for(int i=0; i < firstColors.Length; i ++){
			firstColors[i] = noColor;
		}
		
		Color[] hihatColors = new Color[9];
		for(int i=0; i < hihatColors.Length; i ++){
			hihatColors[i] = colors[0];
		}
		Color[] snareColors = new Color[9];
		for(int i=0; i < snareColors.Length; i ++){
			snareColors[i] = colors[1];
		}
		Color[] kickColors = new Color[9];
		for(int i=0; i < kickColors.Length; i ++){
			kickColors[i] = colors[2];
		}
		
		// Fields split on '~'; the third holds pages split on '^', and only the first page is
		// drawn.
		string[] splitString = dataString.Split("~"[0]);
		string pagesString = splitString[2];
		string[] pageStrings = pagesString.Split("^"[0]);
		string[] noteStrings = pageStrings[0].Split("|"[0]);

		Page[] pages = noteStrings.Select(t => new Page()).ToArray();
		
		// The loop breaks after one pass, so only one page is drawn.
		foreach(Page page in pages){
			page.ins1Notes = new bool[16,16];
			page.ins2Notes = new bool[16,16];
			page.percNotes = new bool[16,16];

			//Individual channels, split at "*"
			string[] instrumentNotes = noteStrings[0].Split("*"[0]);
			for(int i=0; i < 16; i ++){
				//Channel of 16 notes, split at "&"
				string[] notes = instrumentNotes[i].Split("&"[0]);
				
				// Each number is a 16-step bit mask; 5 gives "0000000000000101", setting rows 0
				// and 2. Zero gives an empty string, padded to all zeros.
				string hi = NumberX.DecimalToBase(int.Parse(notes[0]), 2).PadLeft(16, '0');
				string sn = NumberX.DecimalToBase(int.Parse(notes[1]), 2).PadLeft(16, '0');
				string ki = NumberX.DecimalToBase(int.Parse(notes[2]), 2).PadLeft(16, '0');
				
				// One colour per cell: hi-hat wins over snare, snare over kick.
				for(int c=0; c < 16; c ++){
					if(hi[15-c] == '1'){
						texture.SetPixels(i*4, c*4, 3, 3, hihatColors);
					}else if(sn[15-c] == '1'){
						texture.SetPixels(i*4, c*4, 3, 3, snareColors);
					}else if(ki[15-c] == '1'){
						texture.SetPixels(i*4, c*4, 3, 3, kickColors);
					}else{
						texture.SetPixels(i*4, c*4, 3, 3, firstColors);
					}
				}
			}
			
			break;
		}
		// Pixels set above only reach the texture after Apply.
		texture.Apply();
		return texture;
	}
}
