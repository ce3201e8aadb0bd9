/*
 * Collects a named group of entities, appended in call order by addEntity into an untyped list.
 */
namespace De.Selmerex.DXF
{
	using System.Collections;
	using De.Selmerex.GlView.Standard;

	public class DxfBlock
	{
		public string blockName;
		public System.Collections.ArrayList entities = new System.Collections.ArrayList();
		public DxfBlock()
		{
		}

		public void addEntity(Entity ent)
		{
			entities.Add(ent);
		}
	}
}
