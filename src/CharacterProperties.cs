/*
 * Marks a clue as a character; all fields come from ClueProperties.
 */
using UnityEngine;

public class CharacterProperties : ClueProperties
{
}
