/*
 * Holds three two-dimensional boolean note grids, named ins1, ins2 and perc.
 */
using UnityEngine;
using JsonFx.Json;

public class Page
{
	public bool[,] ins1Notes;
	public bool[,] ins2Notes;
	public bool[,] percNotes;
}
