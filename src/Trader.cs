/*
 * A concrete trader type over TraderNpc<Trader> that adds no members.
 */
using UnityEngine;

public class Trader : TraderNpc<Trader>
{
}
