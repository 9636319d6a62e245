/*
 * Pairs a wallet journal entry with an optional market transaction. Implicit conversions let a
 * journal entry be used wherever a WalletEntry is expected, with no transaction, and turn a
 * WalletEntry back into its journal entry.
 */
namespace APIchecker
{
   public class WalletEntry
   {
      public EVE.Net.Character.WalletJournal.Entry Entry;
      public EVE.Net.Character.WalletTransactions.Transaction MarketTransaction;

      #region Constructors
      public WalletEntry( )
         :
         this( null, null )
      {
      }
      public WalletEntry( EVE.Net.Character.WalletJournal.Entry journalentry )
         :
         this( journalentry, null )
      {
      }
      public WalletEntry( EVE.Net.Character.WalletJournal.Entry journalentry, EVE.Net.Character.WalletTransactions.Transaction transaction )
      {
         this.Entry = journalentry;
         this.MarketTransaction = transaction;
      }
      #endregion
      
      /// <summary>
      /// The resulting wrapper has a null MarketTransaction.
      /// </summary>
      public static implicit operator WalletEntry( EVE.Net.Character.WalletJournal.Entry item )
      {
         return new WalletEntry( item );
      }
      /// <summary>
      /// Converting a null WalletEntry throws NullReferenceException, because entry.Entry is read
      /// without a check.
      /// </summary>
      public static implicit operator EVE.Net.Character.WalletJournal.Entry( WalletEntry entry )
      {
         return entry.Entry;
      }
   }
}
