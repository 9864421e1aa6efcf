/*
 * On Start, creates one copy of each Deck entry and appends the clones to CreatedCards; another
 * Fill call adds a further set.
 */
using System.Collections.Generic;
using UnityEngine;

public class list : MonoBehaviour
{
    void Start() 
    {
        Fill();
    }
    public void Fill() 
    { 
        foreach(GameObject card in Deck)
            {
            GameObject c = Instantiate(card);
            CreatedCards.Add(c);
        }
    }
    public List<GameObject> Deck = new List<GameObject>();
    public List<GameObject> CreatedCards = new List<GameObject>();
}
