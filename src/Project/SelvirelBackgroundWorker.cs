/*
 * Base worker that turns on progress reporting and cancellation and runs a subclass's DoWork on
 * the worker thread, using its return value as the result.
 */
using System;
using System.ComponentModel;

namespace LogMaster
{
  /// <summary>
  /// 進捗の報告とキャンセルに対応したバックグラウンドワーカー
  /// </summary>
  abstract class SelvirelBackgroundWorker : BackgroundWorker
  {
    protected SelvirelBackgroundWorker()
    {
      this.WorkerReportsProgress = true;
      this.WorkerSupportsCancellation = true;
    }

    /// <summary>
    /// ワーカースレッドで DoWork を実行し、その戻り値を結果にします。
    /// </summary>
    protected override void OnDoWork(DoWorkEventArgs e)
    {
      e.Result = this.DoWork();
      // Copying CancellationPending after DoWork returns lets RunWorkerCompleted report Cancelled
      // when the subclass stopped on a cancel request.
      e.Cancel = this.CancellationPending;
    }

    /// <summary>
    /// ワーカースレッドで実行する処理
    /// </summary>
    protected new abstract bool DoWork();
  }
}
