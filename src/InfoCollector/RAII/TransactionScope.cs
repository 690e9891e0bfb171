/*
 * Runs exactly one of a commit or rollback action, moving once from Neutral to Committed or
 * RolledBack. Disposing an uncommitted scope rolls it back, so a using block exited early or by an
 * exception triggers the rollback. Calling Commit or Rollback after either has run fails the Guard
 * check.
 */
using System;
using Enterprise.Common;

namespace InfoCollector.RAII
{
   public class TransactionScope : IDisposable
   {
      /// <summary>
      /// Only the rollback action is required; a null commit action is skipped in Commit.
      /// </summary>
      public TransactionScope(Miscellaneous.ParameterlessProcedure commitAction, Miscellaneous.ParameterlessProcedure rollbackAction)
      {
         Guard.CheckNotNull(rollbackAction, "rollbackAction");

         _commitAction = commitAction;
         _rollbackAction = rollbackAction;
      }
      public TransactionScope(Miscellaneous.ParameterlessProcedure rollbackAction)
      {
         Guard.CheckNotNull(rollbackAction, "rollbackAction");

         _rollbackAction = rollbackAction;
      }

      public void Commit()
      {
         Guard.CheckTrue(_state == State.Neutral, "Commit is allowed only on neutral TransactionScope!");

         if (_commitAction != null) _commitAction();
         _state = State.Committed;
      }

      public void Rollback()
      {
         Guard.CheckTrue(_state == State.Neutral, "Rollback is allowed only on neutral TransactionScope!");

         _rollbackAction();
         _state = State.RolledBack;
      }

      public void Dispose()
      {
         // After a Commit or Rollback, Dispose does nothing, so disposing more than once runs the
         // rollback at most once.
         if (_state == State.Neutral)
         {
            _rollbackAction();
            _state = State.RolledBack;
         }
      }
      private enum State
      {
         Neutral,
         Committed,
         RolledBack
      }

      /// <summary>
      /// Starts as Neutral, the enum's first value.
      /// </summary>
      private State _state;
      private readonly Miscellaneous.ParameterlessProcedure _commitAction, _rollbackAction;
   }
}
