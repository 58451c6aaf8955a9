namespace FenviRio.DBUtility
{
	/// <summary>
	/// 事务中SQL语句的执行条件
	/// </summary>
	public enum EffentNextType
	{
		/// <summary>
		///无 
		/// </summary>
		None,
		/// <summary>
		///前几句SQL执行成功时才执行当前SQL 
		/// </summary>
		WhenHaveContine,
		/// <summary>
		/// 前几句SQL执行失败时才执行当前SQL
		/// </summary>
		WhenNoHaveContine,
		/// <summary>
		/// 必须要有影响行 
		/// </summary>
		ExcuteEffectRows,
		/// <summary>
		/// 主要用于判断如果有存储过程返回值执行成功才才继续下面动作
		/// </summary>
		SolicitationEvent
		
	}
}
