/*
 * Keeps a two-way, thread-safe map between entity ids and names, persisted as JSON in the cache
 * folder. Lookups check memory first and fall back to a single-item EVE API query, whose answer is
 * stored for next time. Wallet journal entries, transactions and contacts feed in id/name pairs
 * through the Handle overloads, which all end in Handle(string, string). The constructor loads the
 * file at once and the finalizer saves it; only the id-to-name map is written, and Load rebuilds
 * the reverse map from it.
 */
using System;
using System.IO;

using System.Windows.Forms;

using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;

using EVE.Net;

namespace APIchecker
{
  public class Cache
  {
    // Singleton
    public static Cache Current = null;
    // Filename
    public static string CacheFile = EVE.Net.Settings.CacheFolder + "/Cache.js";
    
    // Hashtable ID -> Name
    public ConcurrentDictionary<string, string> Entities { get { return _Entities; } }
    /// <summary>
    /// Keys are ids as strings, as produced by ToString on the numeric ids in the Handle overloads.
    /// </summary>
    private ConcurrentDictionary<string, string> _Entities;

    // and the other way around.
    public ConcurrentDictionary<string, string> ReverseEntities { get { return _ReverseEntities; } }
    private ConcurrentDictionary<string, string> _ReverseEntities;

    // Init.
    public Cache()
    {
      _Entities = new ConcurrentDictionary<string, string>();
      _ReverseEntities = new ConcurrentDictionary<string, string>();
      
      // Load runs inside the constructor, so any exception it rethrows escapes from new Cache().
      Load();
    }

    // Destroy
    ~Cache()
    {
      // Save the cache; an exception on the finalizer thread would end the program.
      try
      {
        Save();
      }
      catch (Exception) { }
    }

    // Find by id.
    public string Find(string id)
    {
      if (string.IsNullOrEmpty(id))
        return null;

      // A cached id returns without any API call; a miss costs one CharacterName query.
      if (_Entities.ContainsKey(id))
        return _Entities[id];
      
      CharacterName name = new EVE.Net.CharacterName(new string[] { id });
      name.Query();
      // Only a single answer is accepted, and it is stored in the id map only, so FindByName may
      // later find it through the linear scan rather than the reverse map.
      if (name.characters.Count == 1)
      {
        _Entities.GetOrAdd(id, name.characters[0].name);
        return name.characters[0].name;
      }
      return null;
    }

    // Find by name.
    public string FindByName(string name)
    {
      if (_ReverseEntities.ContainsKey(name))
        return _ReverseEntities[name];
      
      // Linear scan over every cached pair, covering names that reached the id map without a
      // reverse entry.
      foreach (KeyValuePair<string, string> kvp in _Entities)
        if (kvp.Value == name)
          return kvp.Key;
      
      CharacterID id = new EVE.Net.CharacterID(new string[] { name });
      id.Query();
      // A non-positive id counts as no match; a hit goes through Handle so both maps learn the
      // pair.
      if (id.characters.Count == 1 && id.characters[0].characterID > 0)
      {
        Handle(id.characters[0].characterID.ToString(), id.characters[0].name);
        return id.characters[0].characterID.ToString();
      }
      return null;
    }

    // Load the cache.
    public void Load()
    {
      // A missing file leaves both maps empty.
      if (!System.IO.File.Exists(CacheFile))
        return;
      
      try
      {
        string content = File.ReadAllText(CacheFile);
        bool ok = false;
        Hashtable r = (Hashtable)JSON.JsonDecode(content, ref ok);
        // Content that fails to decode is ignored and the cache stays as it was.
        if (!ok)
          return;

        foreach (DictionaryEntry entry in r)
        {
          string k = (string)entry.Key;
          string v = (string)entry.Value;

          // Going through Handle fills both maps and skips ids already present.
          Handle(k, v);
        }
      }
      catch (Exception e) { throw e; }
    }

    // Save the cache.
    public void Save()
    {
      // Erase the old cache file.
      if (File.Exists(CacheFile))
        File.Delete(CacheFile);
      
      // The old file is already deleted here, so a failure while encoding or writing leaves no
      // cache file at all.
      try
      {
        string content = JSON.JsonEncode(new Hashtable(_Entities));
        File.WriteAllText(CacheFile, content);
      }
      catch (Exception e) { throw e; }
    }

    // Handle WalletJournal.
    public void Handle(EVE.Net.Character.WalletJournal.Entry entry)
    {
      // Both parties of a journal entry are recorded; known ids are skipped before any conversion.
      if (!_Entities.ContainsKey(entry.ownerID1.ToString()))
          Handle(entry.ownerID1.ToString(), entry.ownerName1);
      if (!_Entities.ContainsKey(entry.ownerID2.ToString()))
          Handle(entry.ownerID2.ToString(), entry.ownerName2);
    }
    
    // Handle Transactions
    public void Handle(EVE.Net.Character.WalletTransactions.Transaction entry)
    {
      if (!_Entities.ContainsKey(entry.clientID.ToString()))
        Handle(entry.clientID.ToString(), entry.clientName);
    }
    
    // Handle Contacts
    public void Handle(EVE.Net.Character.ContactList.Contact c)
    {
      // Contacts without a name are skipped so an empty string never becomes a cached name.
      if (!string.IsNullOrEmpty(c.contactName))
      {
        if (!_Entities.ContainsKey(c.contactID.ToString()))
            Handle(c.contactID.ToString(), c.contactName);
      }
    }
    
    // Handle ID-to-name conversion.
    public void Handle(string id, string name)
    {
      if (_Entities.ContainsKey(id))
          return;
      _Entities.GetOrAdd(id, name);
      // Example: Handle("1","A") then Handle("2","A") leaves both ids mapped to A, but A maps back
      // only to 1, since GetOrAdd keeps the first value.
      _ReverseEntities.GetOrAdd(name, id);
    }
    
    // Build a autocomplete list.
    public AutoCompleteStringCollection AutoCompleteList()
    {
      AutoCompleteStringCollection ret = new AutoCompleteStringCollection();
      // A name shared by several ids is added once per id.
      foreach (KeyValuePair<string, string> kvp in _Entities)
        ret.Add(kvp.Value);
      return ret;
    }
  }
    
}
