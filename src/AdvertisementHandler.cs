/*
 * Keeps one lazily created, shared set of ad settings: for each game event, a list of ad types
 * with their percentage weights, plus an ordered fallback list. The constructor loads these
 * settings from the saved file in persistent storage. If that fails, it copies the file from the
 * assets folder into storage; if that also fails, it writes the built-in XML there. It then parses
 * whichever source loaded into AdEvents and FailureStack. LoadAdvertisementSettingsOnline
 * downloads a file named for the bundle identifier, falling back to a brand default, and passes
 * the text to ReadFileFromXMLData, which parses it before overwriting the saved file. Lookups scan
 * AdEvents by event type and hand the random pick to AdvertisementEvent.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.IO;

[System.Serializable]
public class AdvertisementHandler
{

    //Singleton Instance
    private static AdvertisementHandler instance;
    
    /// <summary>
    /// Set by the constructor before any path is built, because
    /// GetAdSettingsPersistanceSotorageLocalFilePath prefixes every saved-file path with it.
    /// </summary>
    public string PersistanceStoragePath;
	/// <summary>
	/// One entry per &lt;Advertisement&gt; element, in document order, replaced as a whole on each
	/// load; the lookup methods index it directly, so it must be assigned before they run.
	/// </summary>
	public AdvertisementEvent[] AdEvents;
    /// <summary>
    /// An empty array, not null, when the XML has no &lt;FailureStack&gt;.
    /// </summary>
    public AdvertisementType[] FailureStack;
    
    //Function To Show All Ads(Test Function)
    public void ShowAllAds()
    {
        // The type picked for each event is discarded; the loop only runs each event's random
        // selection once.
        for(int index=0;index < AdEvents.Length;index++)
        {
            AdEvents[index].GetRandomAdTypeShownThisTime();
        }
    }
    
    
    /// <summary>
    /// Returns false both when no event of this type is configured and when the event lists no
    /// IconAd.
    /// </summary>
    public bool TestExistanceIconAdAtAdEvent(AdvertisementEventType type)
    {
       AdvertisementEvent adEvent =  GetAdvertisementEventWithType(type);
        
        if(adEvent != null)
        {
            return adEvent.TestExistenceOfAdvertisement(AdvertisementType.IconAd); 
        }
        
        return false;
    }
    
    
    //Function To Get Ad Type To Be Shown At Specifed Ad Event
    public AdvertisementType GetAdTypeToShowAtAdEvent(AdvertisementEventType type)
    {
        Debug.Log("Get Ad Type " + type.ToString());

       AdvertisementEvent adEvent = GetAdvertisementEventWithType(type);
        
        if(adEvent != null)
        {
            // Each call may return a different type, since the choice is made afresh by the
            // event's random pick.
            return adEvent.GetRandomAdTypeShownThisTime();
        }    
        
        Debug.Log("No Ad Event With Type " + type.ToString() + " Added. Please Ad One(If Required)");
       
        // A missing event gives the same NONE result that a configured "none" type would.
        return AdvertisementType.NONE;
    }
    
    //Function Returns Advertisement Event With Given Type
    public AdvertisementEvent GetAdvertisementEventWithType(AdvertisementEventType type)
    {
        // Linear scan where the first match wins, so if two elements map to the same type (for
        // example, two unrecognised names that both become Default), only the first is reachable.
        for(int index = 0 ;index < AdEvents.Length;index++)
        {
            if(AdEvents[index].DefinedName == type)
            {
                return AdEvents[index];
            }
        }
        
       return null;
    }
    
    //Function To Get Advertisement Type Ndoes Count In List
    public int GetAdvertisementTypeNodesCountInNodes(XmlNodeList AdvertisementTypeNodeList)
    {
        // Counts only direct children named AdvertisementType, so SkipCount, whitespace and
        // comment nodes are left out; in the built-in XML, GameComplete gives 2.
        int count = 0;
        
        for(int index =0;index<AdvertisementTypeNodeList.Count;index++)
        {
            XmlNode node = AdvertisementTypeNodeList[index];
            
            Debug.Log("1" + node.Name);
            
            if(node.Name == "AdvertisementType")
            {
                count ++;
            }
        }
        
        return count;
    }
    
    //Function To Get Name From Node List
    public string GetNamedTagFromNodeList(XmlNodeList List,string key)
    {
        string NameRetrieved = string.Empty;
        
        // An empty list yields an empty string; otherwise only the first element's attribute is
        // read.
        if(List.Count != 0)
        NameRetrieved = ((XmlElement)List[0]).GetAttributeNode(key).InnerXml;
        
        return  NameRetrieved;
    }
    
    //Function To Load Ads Settings From XMLDocument
    public void LoadAdsSettingsFromXMLDocument(XmlDocument newXml)
    {
        // Every <Advertisement Name="..."> element is one event, and its <AdvertisementType
        // Name="..."> children with their <Percentage> are the event's weights.
        XmlNodeList AdvertisementNodeList = newXml.GetElementsByTagName("Advertisement");
        // Sized by element count and filled one slot per element, so even an unrecognised event
        // name takes a slot (as Default).
        AdvertisementEvent[] events = new AdvertisementEvent[AdvertisementNodeList.Count];

        for(int index = 0; index < AdvertisementNodeList.Count; index++)
        {
            XmlElement AdvertisementElement = (XmlElement)AdvertisementNodeList[index];
            // A pre-count sizes both arrays so that typeIndex below fills them in the same order,
            // keeping AdvertisementTypes[i] paired with Percentages[i].
            int count = GetAdvertisementTypeNodesCountInNodes(AdvertisementElement.ChildNodes);

            AdvertisementEvent adEvent = new AdvertisementEvent();
            // A missing Name attribute gives an empty string, which GetAdEventType maps to
            // Default.
            adEvent.DefinedName = GetAdEventType(AdvertisementElement.GetAttribute("Name"));
            adEvent.AdvertisementTypes = new AdvertisementType[count];
            adEvent.Percentages = new int[count];

            int typeIndex = 0;
            foreach(XmlNode node in AdvertisementElement.ChildNodes)
            {
                if(node.Name == "AdvertisementType")
                {
                    adEvent.AdvertisementTypes[typeIndex] = GetAdType(((XmlElement)node).GetAttribute("Name"));
                    // A missing <Percentage> child or non-integer text throws here and aborts the
                    // whole load.
                    adEvent.Percentages[typeIndex] = int.Parse(node["Percentage"].InnerText);
                    typeIndex++;
                }
            }

            events[index] = adEvent;
        }

        // The optional <FailureStack> lists, in order, the networks tried after a failure.
        List<AdvertisementType> failures = new List<AdvertisementType>();
        XmlNodeList FailureStackNodeList = newXml.GetElementsByTagName("FailureStack");

        if(FailureStackNodeList.Count != 0)
        {
            // Only the first <FailureStack> element is read, and its children keep their document
            // order.
            foreach(XmlNode node in FailureStackNodeList[0].ChildNodes)
            {
                if(node.Name == "AdvertisementType")
                {
                    failures.Add(GetAdType(((XmlElement)node).GetAttribute("Name")));
                }
            }
        }

        // Both fields are assigned only after every element has parsed, so a throw anywhere above
        // leaves the previous settings in place; ReadFileFromXMLData relies on this.
        AdEvents = events;
        FailureStack = failures.ToArray();
    }
    
    //Function To Get Values From Inner Node
    public string GetValueFromInnerNode(XmlNodeList list,string key)
    {
        // Returns the Value text of the first AdvertisementIDName child whose Name attribute
        // equals key, the string "Null" for a null node, and null when nothing matches.
        for(int index =0; index < list.Count;index++)
        {
            XmlNode currentNode = list[index];
            XmlElement currentElement = (XmlElement)currentNode;
            
            if(currentNode == null)
            {
                return "Null";  
            }
            
            if(currentNode.Name =="AdvertisementIDName")
            {
                string nameOfKey = currentElement.GetAttributeNode("Name").InnerXml;
                // Value is read before the key is compared, so each AdvertisementIDName element
                // checked before the match needs a Name attribute and a Value child.
                string value = currentElement["Value"].InnerText;
                
                if(nameOfKey == key)
                {
                    return value;
                }
            }
        }
        
        return null;
    }
    
    //Assets Path String
    public string GetAdSettingsAssetsFilePath()
    {
        // Read only as the constructor's second fallback, and then copied to the persistent path.
        return Application.dataPath + "/MASHAds/ManualXML/" + AdInitializer.GetbundleIdentifier() +  ".xml";
    }

    //Function To Return Local File Path
    public string GetAdSettingsPersistanceSotorageLocalFilePath()
    {
        // Read first at startup and overwritten after each download that parses.
        return PersistanceStoragePath + "/" + AdInitializer.GetbundleIdentifier() + ".xml";
    }
    
    
    public string GetFileXMLData()
    {
        // Built-in settings, used only when neither file loads: four events and no FailureStack,
        // so FailureStack ends up empty. The SkipCount element is ignored because only
        // AdvertisementType children are counted.
        return "<KenoNumbers_SERVER>" +
"<Advertisement Name=\"GameComplete\" >"+
"<SkipCount>0</SkipCount>"+
"<AdvertisementType Name=\"UnityAd\" >"+
"<Percentage>50</Percentage>"+
"</AdvertisementType>"+
"<AdvertisementType Name=\"Admob\" >"+
"<Percentage>50</Percentage>"+
"</AdvertisementType>"+
"</Advertisement>"+
"<Advertisement Name=\"GameFail\" >"+
"<AdvertisementType Name=\"UnityAd\" >"+
"<Percentage>50</Percentage>"+
"</AdvertisementType>"+
"<AdvertisementType Name=\"Admob\" >"+
"<Percentage>50</Percentage>"+
"</AdvertisementType>"+
"</Advertisement>"+
"<Advertisement Name=\"PlayButtonPress\" >"+
"<AdvertisementType Name=\"Chartboost\" >"+
"<Percentage>100</Percentage>"+
"</AdvertisementType>"+
"</Advertisement>"+
"<Advertisement Name=\"GameplayHome\" >"+
"<AdvertisementType Name=\"UnityAd\" >"+
"<Percentage>50</Percentage>"+
"</AdvertisementType>"+
"<AdvertisementType Name=\"Admob\" >"+
"<Percentage>50</Percentage>"+
"</AdvertisementType>"+
"</Advertisement>"+
"</KenoNumbers_SERVER>";
    }
    
    
    //Function To Write to local XML File
    public void ReplaceLocalXMLFileWithFileData(string serverdata)
    {
         Debug.Log("File write Start");
        
        FileInfo localFile = new FileInfo (GetAdSettingsPersistanceSotorageLocalFilePath());
        StreamWriter writer;
       
        // Both branches end with a new, empty file opened for writing; an existing file is deleted
        // first.
        if(!localFile.Exists)
        {
          writer = localFile.CreateText();
        }
        else
        {
            localFile.Delete();
            writer = localFile.CreateText();
        }
        
        writer.Write(serverdata);
        // Close flushes the buffered text to disk; without it the file may be left empty or partly
        // written.
        writer.Close();   
        
        Debug.Log("File written.");
    }
    
    //Function To Override File With New Data
    public void ReadFileFromXMLData(string data)
    {
        XmlDocument newServerXml = new XmlDocument();
        // A null resolver means no external DTDs or entities are fetched while parsing.
        newServerXml.XmlResolver = null;
        // Parsing comes first: malformed text is logged and dropped here, so bad data never
        // reaches the stored file below and the loaded settings stay.
        try
        {
            newServerXml.LoadXml(data);

            // Inside the try so that structural errors (for example, a bad Percentage) are caught
            // as well as malformed XML.
            LoadAdsSettingsFromXMLDocument (newServerXml);
        }
        catch(System.Exception except)
        {
            Debug.LogError("Error Reading Server Ads File " + except.Message);
            return;
        }
        
        // Reached only after a successful parse, so the saved file always holds text that parsed.
        ReplaceLocalXMLFileWithFileData(data);
    }
    
    /// <summary>
    /// Must be run with StartCoroutine from a MonoBehaviour, because this class is not one and the
    /// yields only resume under Unity's coroutine runner.
    /// </summary>
    public IEnumerator LoadAdvertisementSettingsOnline()
    {
        Debug.Log("Requesting For Online File");
        
        // The file name is the bundle identifier, so each app gets its own settings file.
        string AdsSettingFilePathURL = "http://ads.example/advertisement_settings/" + AdInitializer.GetbundleIdentifier() + ".xml"; 
        
		WWW www = new WWW(AdsSettingFilePathURL);
		yield return www;

		// A null error means the transfer succeeded; the body may still be invalid XML, which
		// ReadFileFromXMLData handles.
		if(www.error == null)
        {
            Debug.Log("Tring To Read From" + AdsSettingFilePathURL);
            Debug.Log(www.text);   
            ReadFileFromXMLData(www.text); 
            
            AdInitializer.AdFileDidLoaded();
        }
        else
        {
             // The second request is named after the upload brand and is made only when the first
             // request fails.
             string brandName = AdInitializer.ApplicationUploadBrand.ToString();
             string DefaultAdFilePath = "http://ads.example/advertisement_settings/Default_" + brandName + ".xml";
            
            Debug.Log("No Ads File With Package Name Found  Trying To Read Default XML File With Path " + DefaultAdFilePath);
            
            WWW wwwDefault = new WWW(DefaultAdFilePath);
		    yield return wwwDefault;
            
            if(wwwDefault.error == null)
            {
               Debug.Log(wwwDefault.text);   
               ReadFileFromXMLData(wwwDefault.text); 
               AdInitializer.AdFileDidLoaded();
            }            
            else
            {
                Debug.LogError("Error Retrieving Server Ads File");

                // Called in this branch too, so code waiting for the load goes on with the
                // settings already loaded from the local file.
                AdInitializer.AdFileDidLoaded();
            }
        }        
    
    }//EndOfFunction
    
    
    //Function To Convert String To Ad Event Type
    private AdvertisementEventType GetAdEventType(string AdEventName)
    {
       // Matching ignores case through ToLower, so "GameFail" and "gamefail" are equal; any other
       // name becomes Default.
       switch(AdEventName.ToLower())
        {
            case "gamestart" : return AdvertisementEventType.GameStart;
            case "playbuttonpress" : return AdvertisementEventType.PlayButtonPress;
            case "selectionscene" : return AdvertisementEventType.SelectionScene;
            case "gameplaystart" : return AdvertisementEventType.GameplayStart;
            case "gamepause" : return AdvertisementEventType.GamePause;
            case "gamecomplete" : return AdvertisementEventType.GameComplete;
            case "gamefail" : return AdvertisementEventType.GameFail;
            case "gameplayhome" : return AdvertisementEventType.GameplayHome;
            case "mainmenuexitdialogue": return AdvertisementEventType.MainMenuExitDialogue;
            case "gameplayexitdialogue": return AdvertisementEventType.GameplayExitDialogue;
            default : return AdvertisementEventType.Default;
        }
    }

    //Function To Convert String To Ad Type
    private AdvertisementType GetAdType(string AdName)
    {
        switch(AdName.ToLower())
        {
            case "admob" : return AdvertisementType.Admob;
            case "chartboost" : return AdvertisementType.Chartboost;
            case "unityad" : return AdvertisementType.UnityAd;
            case "applovin" : return AdvertisementType.AppLovin;
            case "adcolony" : return AdvertisementType.AdColony;
            case "vungle" : return AdvertisementType.Vungle;
            case "iconad" : return AdvertisementType.IconAd;
            case "none" : return AdvertisementType.NONE;
            
            // Unknown names become AdvertisementType.Admob, not NONE; only the literal "none"
            // gives NONE.
            default : return AdvertisementType.Admob;
        }
    }
    
     //Singleton Instance Of AD Handler
    public static AdvertisementHandler GetInstance()
    {
        // The first call runs the constructor, which does all the file loading; later calls return
        // the same object.
        if(instance == null)
        {
            Debug.Log("Creating Ads Handler Instance");
            instance = new AdvertisementHandler();
        }
        Debug.Log("returning instance");
        return instance;
    }
    
    //Constructor
    private AdvertisementHandler()
    {
        Debug.Log("Advertisement Handler Constructor");
        
        // Must come before the file-path calls below, since they are built from this field.
        PersistanceStoragePath = Application.persistentDataPath;
        
        //Try To Locate File At PersitanceDataStorage Location
        
        XmlDocument ServerSideXML = new XmlDocument();
        ServerSideXML.XmlResolver = null;
        
        try
        {
            //Get File Path At persitance storage 
            string SettingsFileLocation = GetAdSettingsPersistanceSotorageLocalFilePath();
            
            Debug.Log("Trying to Read Persistance Storage " + SettingsFileLocation);

            // Throws when the file is missing or malformed, which sends control to the assets
            // fallback.
            ServerSideXML.Load(SettingsFileLocation);
            
            Debug.Log("Read File Done");
        }
        catch(System.Exception except)
        {
            Debug.LogError("No File Found At Persistance Storage... Trying To Save Assets File To Storage");
            
            try
            {
                string SettingsFileAssetLocation = GetAdSettingsAssetsFilePath();
                
                 Debug.Log("Trying to Read " + SettingsFileAssetLocation);

                ServerSideXML.Load(SettingsFileAssetLocation);
                
                string SettingsFilePersistanceDataStoreLocation = GetAdSettingsPersistanceSotorageLocalFilePath();
                
                // Copying to storage means the next start succeeds at the first step.
                ServerSideXML.Save(SettingsFilePersistanceDataStoreLocation);	
                
                 Debug.Log("Read File Done");
            }  
            catch(System.Exception ex)
            {
                 Debug.LogError("No File Found At Assets As Well... Trying To Save Hard Coded XML To Storage");

                // Writes the built-in text to storage first, then parses the same string for this
                // run.
                ReplaceLocalXMLFileWithFileData(GetFileXMLData());

                ServerSideXML.LoadXml(GetFileXMLData());
            }
        }
        
        //until this point only a xml file with ads data is generated at persistance data storate, either by copying from assets folder or typed xml string
        
        Debug.Log("Offline File With Data is :( Still Working");
        
        // Outside any try, so a structural error in whichever source loaded propagates out of the
        // constructor and GetInstance.
        LoadAdsSettingsFromXMLDocument(ServerSideXML);
        
        Debug.Log("Loading Of All Files Done");
    }  
}
