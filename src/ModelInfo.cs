/*
 * Component with no members.
 */
using UnityEngine;

public class ModelInfo : MonoBehaviour
{};
