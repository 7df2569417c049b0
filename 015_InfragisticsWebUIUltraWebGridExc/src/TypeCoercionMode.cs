namespace Infragistics.WebUI.UltraWebGrid.ExcelExport
{
	/// <summary>
	/// How cell values are written: as their own types (Default), or with text that reads as a
	/// number or date written as one (ConvertText).
	/// </summary>
	public enum TypeCoercionMode
	{
		Default,
		ConvertText
	}
}
