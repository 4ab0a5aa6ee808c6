/*
 * Marks a clue as evidence; all fields come from ClueProperties.
 */
using UnityEngine;

public class EvidenceProperties : ClueProperties
{
}
