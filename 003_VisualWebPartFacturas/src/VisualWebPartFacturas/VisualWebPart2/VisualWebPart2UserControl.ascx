<%@ Control Language="C#" AutoEventWireup="true" Inherits="VisualWebPartFacturas.VisualWebPart2.VisualWebPart2UserControl" %>
