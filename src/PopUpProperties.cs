/*
 * Adds no members, so all its fields and behaviour come from ClueProperties.
 */
using UnityEngine;
using UnityEngine.UI;

public class PopUpProperties : ClueProperties
{
}
