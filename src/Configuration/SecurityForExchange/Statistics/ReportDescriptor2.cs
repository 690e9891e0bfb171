using System;

namespace Configuration.SecurityForExchange.Statistics
{
	/// <summary>
	/// Unlike ReportDescriptor, this keeps the generation time in UTC and the frame bounds in
	/// server-local time, with the server's offset in ticks. For example, +03:00 is 3 ×
	/// 36,000,000,000 = 108,000,000,000 ticks. As a struct, it is copied on assignment.
	/// </summary>
	public struct ReportDescriptor2
	{
		/// <summary>
		/// Возвращает или задаёт идентификатор отчёта.
		/// </summary>
		public string Id
		{
			get;
			set;
		}

		/// <summary>
		/// Возвращает или задаёт наименование отчёта.
		/// </summary>
		public string Name
		{
			get;
			set;
		}

		/// <summary>
		/// Возвращает или задаёт тип отчёта.
		/// </summary>
		public ReportType Type
		{
			get;
			set;
		}

		/// <summary>
		/// Возвращает или задаёт уровень детализации отчёта.
		/// </summary>
		public ReportDetalization Detalization
		{
			get;
			set;
		}

		/// <summary>
		/// Возвращает или задаёт момент времени, когда был сгенерирован отчёт.
		/// </summary>
		public DateTime UtcGenerationTime
		{
			get;
			set;
		}

		/// <summary>
		/// Возвращает или задаёт начальный момент времени интервала статистики (локальное время сервера).
		/// </summary>
		public DateTime LocalFrameStartTime
		{
			get;
			set;
		}

		/// <summary>
		/// Возвращает или задаёт конечный момент времени интервала статистики (локальное время сервера).
		/// </summary>
		public DateTime LocalFrameEndTime
		{
			get;
			set;
		}

		/// <summary>
		/// Возвращает или задаёт интервал UTC, в котором находился сервер во время генерации отчёта.
		/// Значение в Ticks.
		/// </summary>
		public Int64 UtcOffsetTicks
		{
			get;
			set;
		}

		/// <summary>
		/// Возвращает или задаёт имя сервера, с которого был получен отчёт.
		/// </summary>
		public string DataSource
		{
			get;
			set;
		}
	}
}
