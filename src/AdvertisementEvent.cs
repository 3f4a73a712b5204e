using UnityEngine;

/// <summary>
/// The ad weights of one game event: the ad types it can show and the percentage of each.
/// </summary>
[System.Serializable]
public class AdvertisementEvent
{
    public AdvertisementEventType DefinedName;
    public AdvertisementType[] AdvertisementTypes;
    public int[] Percentages;

    //Function To Draw The Ad Type Shown This Time
    public AdvertisementType GetRandomAdTypeShownThisTime()
    {
        // Each type holds the draws from the running share before it up to its own. With 50 and
        // 50, draws 0 to 49 give the first type and 50 to 99 the second.
        int draw = Random.Range(0, 100);
        int share = 0;

        for(int index = 0; index < AdvertisementTypes.Length; index++)
        {
            share += Percentages[index];

            if(draw < share)
            {
                return AdvertisementTypes[index];
            }
        }

        return AdvertisementType.NONE;
    }

    //Function To Test Whether The Event Lists An Ad Type
    public bool TestExistenceOfAdvertisement(AdvertisementType type)
    {
        return System.Array.IndexOf(AdvertisementTypes, type) >= 0;
    }
}
