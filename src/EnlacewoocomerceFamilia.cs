/*
 * Links each family in the Familias table to a WooCommerce product category and stores each link
 * through the Isqlite repository. The constructor fills the family grid. Clicking a row's last
 * column either clears that row's active link or opens the category picker, which is loaded from
 * WooCommerce. Picking a category saves the link and rebuilds the family grid. The posicion field
 * carries the chosen family row from the first click to the picker click.
 */
using Dapper;
using selrorex.conexion;
using selrorex.DATA;
using selrorex.modelo;
using selrorex.POJO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WooCommerceNET.WooCommerce.v3;

namespace selrorex
{
	public partial class EnlacewoocomerceFamilia : Form
	{
		private conexion.woocommerce wc;
		/// <summary>
		/// Row index in dataGridViewenlace of the family being linked; it is set by the family grid
		/// click and read by the picker and its save.
		/// </summary>
		private int posicion;
		private DATA.Isqlite Isqlite;
		public EnlacewoocomerceFamilia()
		{
			wc = new conexion.woocommerce();
			this.TopMost = true;
			InitializeComponent();
			Isqlite = new SqLiteEnlaceCategoriarRepository();
			cargarpordefecto();
		}
		public async void cargarpordefecto()
		{
			dataGridViewenlace.Rows.Clear();
			List<Familias> lb = ConexionAccess.connectardbdapper().Query<Familias>("Select Codigo , Nombre from Familias").ToList();
			int posicion1 = 0;
			foreach (Familias item in lb)
			{
				// Codigo must parse as an int, or int.Parse throws here.
				EnlaceCategoria enlaceCategoria = Isqlite.getenlacefamilia(int.Parse(item.Codigo));
				
				string idCategoriaFinal = "";
				string nombre = "";
				string titulo = "Selecionar";
				
				if (enlaceCategoria != null)
				{
					idCategoriaFinal = enlaceCategoria.categoriafinal.ToString();
					nombre = enlaceCategoria.nombre.ToString();
					// A stored final category of -1 marks a cleared link, so the cell stays blank
					// and the button keeps "Selecionar". The Tag is still set at 325, so a later
					// pick reuses its idcategoria.
					if (idCategoriaFinal == "-1") { idCategoriaFinal = ""; }
					else { titulo = "Borrar Enlace"; }
				}
				dataGridViewenlace.Rows.Add(item.Codigo, item.Nombre, idCategoriaFinal, nombre, titulo);
				if (enlaceCategoria != null)
				{
					// The grid was cleared at 304, so posicion1 is the index of the row that was
					// just added.
					dataGridViewenlace.Rows[posicion1].Cells[4].Tag = enlaceCategoria;
				}
				posicion1++;
			}
		}

		private async void dataGridViewenlace_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			if (dataGridViewenlace.Columns.Count - 1 == e.ColumnIndex)
			{

				dataGridViewresueltado.Rows.Clear();
				posicion = e.RowIndex;
				EnlaceCategoria enlaceCategoria = (EnlaceCategoria)dataGridViewenlace.Rows[posicion].Cells[4].Tag;
				// An active link is cleared by saving -1 with an empty name and then reloading. A
				// missing or cleared link opens the picker instead.
				if (enlaceCategoria != null && (enlaceCategoria.categoriafinal != -1)) //preguntamos si esta activado o no en la tabla 
				{
					gaurdarcategoria(enlaceCategoria.idfamilia.ToString(), enlaceCategoria.idcategoria.ToString(), "-1","");
					cargarpordefecto();
				}
				
				else { cargarcategoriasdewoo(); }
				

				
			}
		}
		private async void cargarcategoriasdewoo()
		{
			
			dataGridViewresueltado.Rows.Clear();
			groupBoxbuscador.Visible = true;
			groupBoxbuscador.Text = dataGridViewenlace.Rows[posicion].Cells[1].Value.ToString();
			cargando.Visible = true;
			var productCategories = await wc.ObtenerCategorias();
			foreach (var item in productCategories)
			{
				dataGridViewresueltado.Rows.Add(item.id, item.name, "Selecionar");
			}
			cargando.Visible = false;
		}
		private void dataGridViewresueltado_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			if (dataGridViewresueltado.Columns.Count - 1 == e.ColumnIndex)
			{
				string idCategoriaFinal = dataGridViewresueltado.Rows[e.RowIndex].Cells[0].Value.ToString();
				string idFamilia = dataGridViewenlace.Rows[posicion].Cells[0].Value.ToString();
				// A family already linked keeps its category, so the save updates that link.
				EnlaceCategoria enlace = (EnlaceCategoria)dataGridViewenlace.Rows[posicion].Cells[4].Tag;
				// For example, family 12 with a stored idcategoria of 5 that picks category 30
				// saves (12, 5, 30). With no stored link, it saves (12, 30, 30).
				string idCategoria = enlace != null ? enlace.idcategoria.ToString() : idCategoriaFinal;
				string nombre = dataGridViewresueltado.Rows[e.RowIndex].Cells[1].Value.ToString();
				gaurdarcategoria(idFamilia, idCategoria, idCategoriaFinal, nombre);
				dataGridViewenlace.Rows[posicion].Cells[2].Value = idCategoriaFinal;
				dataGridViewenlace.Rows[posicion].Cells[3].Value = dataGridViewresueltado.Rows[e.RowIndex].Cells[1].Value.ToString();

				groupBoxbuscador.Visible = false;
				cargarpordefecto();
			}

		}
		/// <summary>
		/// All three ids go through int.Parse, so any non-numeric string throws before anything is
		/// saved.
		/// </summary>
		private void gaurdarcategoria(string idfamilia, string idcategoria, string categoriafinal , string nombre)
		{
			DATA.Isqlite Isqlite = new SqLiteEnlaceCategoriarRepository();
			EnlaceCategoria enlaceCategoria = new EnlaceCategoria();
			enlaceCategoria.idfamilia = int.Parse(idfamilia);
			enlaceCategoria.idcategoria = int.Parse(idcategoria);
			enlaceCategoria.categoriafinal = int.Parse(categoriafinal);
			enlaceCategoria.nombre = nombre;
			Isqlite.Guardarcategoria(enlaceCategoria);
		}

		private void EnlacewoocomerceFamilia_Load(object sender, EventArgs e)
		{

		}

		private async void BtnCrear_Click(object sender, EventArgs e)
		{
			await wc.crearCategoria(tbcategorianombre.Text);
			// The reload is not awaited, so the text box is cleared once the reload reaches its
			// own await.
			cargarcategoriasdewoo();
			tbcategorianombre.Text = "";
			
		}
	}
}
